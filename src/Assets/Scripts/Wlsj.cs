/*
 * Displays the shared price, level and multiplier. Wlzzan raises these values when bought, and
 * Wlzz reads the multiplier when activated.
 */
using UnityEngine;
using UnityEngine.UI;

public class Wlsj : MonoBehaviour
{
    /// <summary>
    /// The price starts at 1000 and doubles with each purchase in Wlzzan.
    /// </summary>
    public static float jinqians = 1000f;
    public static float dengjis = 0f;
    public static float xiaoguos = 1f;
    public Text dengji;
    public Text jinqian;
    public Text xiaoguo;
    void Start()
    {

    }

    void Update()
    {
        dengji.text = "LV:" + dengjis;
        jinqian.text = "" + jinqians;
        xiaoguo.text = "三十秒内，无人机攻击X"+xiaoguos+"倍";
    }
}
