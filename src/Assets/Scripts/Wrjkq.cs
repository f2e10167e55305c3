/*
 * Button that opens the Wrjjm panel and shows each part button whose zongzhiyuan stock is at least
 * 1.
 */
using UnityEngine;

public class Wrjkq : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Kqwrjjmff()
    {
        Wrjjm.zishen.SetActive(true);

        // Buttons are only turned on here, never off, so a stock dropping back below 1 leaves its
        // button visible.
        if (zongzhiyuan.qqczs>=1f)
        {
            // Each zishen must already be set by that object's Start, or the call fails.
            Qqan.zishen.SetActive(true);
        }
        if (zongzhiyuan.jxczs >= 1f)
        {
            Jxan.zishen.SetActive(true);
        }
        if (zongzhiyuan.zcczs >= 1f)
        {
            Zcan.zishen.SetActive(true);
        }
        if (zongzhiyuan.wlczs >=1f)
        {
            Wlan.zishen.SetActive(true);
        }
        if (zongzhiyuan.yjsczs>= 1f)
        {
            Yjsan.zishen.SetActive(true);
        }
        if (zongzhiyuan.fdczs >= 1f)
        {
            Fdan.zishen.SetActive(true);
        }
        if ( zongzhiyuan.ytczs>=1f)
        {
            Ytan.zishen.SetActive(true);
        }
        if (zongzhiyuan.ztsczs >= 1f)
        {
            Ztsan.zishen.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
