/*
 * Once Bltp_xg starts it, this drains the Image's fill over 30 seconds, then resets so it can be
 * started again.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class Blzstupian : MonoBehaviour
{
    //暴烈炮塘技能进度条图片
    public Image zishen;
    private float time2;
    private float time1=30;
    private bool yunxing;
    // Start is called before the first frame update
    void Start()
    {
        zishen = GetComponent<Image>();
        zishen.sprite = Resources.Load("Image/bl2", typeof(Sprite)) as Sprite;


    }
   
    /// <summary>
    /// A call while the drain is running only keeps yunxing true; it does not restart the timer.
    /// </summary>
    public void Bltp_xg()
    {
        yunxing = true;

    }
    
    // Update is called once per frame
    void Update()
    {
  
        if (yunxing == true)
        {
            time2 = time2 + Time.deltaTime;
            // The fill runs from 1 down to 0. For example, at time2 = 15 it is (30 - 15) / 30 =
            // 0.5.
            zishen.fillAmount = (time1 - time2) / time1;
            // Clearing time2 and yunxing here lets the next Bltp_xg call start again from a full
            // fill.
            if (time2 >= time1)
            {
                zishen.fillAmount = 0;
                time2 = 0;
                yunxing = false;
            }
        }
    }
}
