/*
 * Spends zongzhiyuan.Xzs to raise a shared static level that adds 0.01 to xiaoguos each time, and
 * redraws the cost, level and effect labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tkpgdq : MonoBehaviour
{
    public Text xuqiu;
    public Text dengji;
    public Text xiaoguo;
    public static float xuqius = 1f;
    public static float dengjis = 0f;
    public static float xiaoguos;
    void Start()
    {
        
    }

    public void Tkpgdqsj()
    {
        if (zongzhiyuan.Xzs>=xuqius)
        {
            zongzhiyuan.Xzs = zongzhiyuan.Xzs - xuqius;
            // Once the level becomes n, the next cost is n*n*10: the first upgrade costs 1, then
            // 10, 40 and 90.
            dengjis = dengjis + 1f;
            xiaoguos = xiaoguos + 0.01f;
            xuqius = dengjis * dengjis * 10f;
        }
    }

    void Update()
    {
        xuqiu.text = "" + xuqius;
        dengji.text = "LV:" + dengjis;
        xiaoguo.text = "坦克炮改攻击间隔减少" + xiaoguos + "秒";
    }
}
