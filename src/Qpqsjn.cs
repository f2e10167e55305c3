/*
 * Runs the Qpqs skill button: a press sets the shared multiplier xgs to Qpqs.xiaoguos for sj
 * seconds, then Update drains a radial fill over a 360-second cooldown before another press
 * counts.
 */
using UnityEngine;
using UnityEngine.UI;
public class Qpqsjn:MonoBehaviour
{
    public static GameObject dangqian;
    private float time2;
    public Image zishen;
    public static float xgs = 1;
    private bool yunxing;
    private static float time1 = 360f;
    public static float sj =30;
    public float s=1;
    
    void Start()
    {
        dangqian=gameObject;
        dangqian.SetActive(false);
        zishen = GetComponent<Image>();
        zishen.sprite = Resources.Load("Image/qp2", typeof(Sprite)) as Sprite; 
         zishen.fillAmount=0;
    }
    /// <summary>
    /// s is 1 only while off cooldown, so presses during the cooldown are ignored.
    /// </summary>
    public void Qpqs_an(){
        if(s>=1){
            xgs = Qpqs.xiaoguos;
            Invoke("Js",sj);
            yunxing = true;
            s=0;
        }
    }
    void Js(){
        xgs=1;
    }
    void Update()
    {
        dangqian=gameObject;
        if (yunxing)
        {
            time2 += Time.deltaTime;
            // Fill falls from 1 to 0 as time2 grows; 90 seconds in it is (360 - 90) / 360 = 0.75.
            zishen.fillAmount = (time1-time2) / time1;

            if (time2 >= time1)
            {
                yunxing = false;
                zishen.fillAmount = 0;
                s=1;
                time2 = 0;
            }
        }
    }
}
