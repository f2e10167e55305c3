/*
 * Bltpxg runs the Blpt skill. It sets Blpt.xgs to the bought multiplier, schedules Tz to put it
 * back to 1 after jncxsj seconds, and drains the Image's fill over 60 seconds as a cooldown, with
 * sxs blocking reuse until then. The object hides itself on Start, and Blptsj activates it once a
 * level is bought.
 */
using UnityEngine;
using UnityEngine.UI;
[RequireComponent(typeof(Image))]
public class baoliepaotang : MonoBehaviour
{
    public static GameObject zishen;
    public Image zstupian;
    private float time2;
    private bool yunxing;
    private bool jnsx;

    public float sanshimiao = 0.3f;
    private float time1 = 60f;
    public decimal jnxg;
    private int sxs = 1;
    /// <summary>
    /// This is the effect length, 30 seconds by default, which is shorter than the 60-second
    /// cooldown.
    /// </summary>
    public static float jncxsj = 30;
    // Start is called before the first frame update
    void Start()
    {
        zstupian = GetComponent<Image>();
        zishen = this.gameObject;
        this.gameObject.SetActive(false);
        zstupian.sprite = Resources.Load("Image/bl2", typeof(Sprite)) as Sprite;
        zstupian.fillAmount = 0;//初始化
        
    }
    
     void Update()
    {
        
        if (yunxing == true)
        {
            time2 = time2 + Time.deltaTime;
            // For example, at 45 of 60 seconds the fill is 15 / 60 = 0.25.
            zstupian.fillAmount = (time1 - time2) / time1;
            if (time2 >= time1)
            {
                time2 = 0;
                yunxing = false;
                // Restoring sxs after the drain makes Bltpxg usable again.
                sxs = 1;
                
            }

        }
    }
    public void Bltpxg()
    {
        if (sxs >= 1)
        {
            Blpt.xgs = Blpt.xiaoguos;
            Invoke("Tz", jncxsj);
            yunxing = true;
            sxs = 0;
        }
    }
    public void Tz()
    {
        Blpt.xgs = 1;
    }
}
