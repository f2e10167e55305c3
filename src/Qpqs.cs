/*
 * Holds the static price, multiplier and level of the Qpqs skill, raised by Qpsj_an, and writes
 * them into its texts each frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class Qpqs:MonoBehaviour
{
    public static float jinqians =1000;
    public static float xiaoguos=1;
    public static float dengjis;
    public Text dengji;
    public Text jinqian;
    public Text xiaoguo;
    void Start()
    {
    }
    void Update()
    {
        dengji.text="LV:"+dengjis;
        jinqian.text=""+jinqians;
        xiaoguo.text="在三十秒内，所有炮塔攻击X"+xiaoguos;
    }
}
