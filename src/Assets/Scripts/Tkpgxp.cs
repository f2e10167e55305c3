/*
 * Spends zongzhiyuan.Xzs to raise a level that adds 1 to the tank gun attack multiplier xiaoguos.
 * Tkpgzd multiplies its damage by that value.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tkpgxp : MonoBehaviour
{
    public Text xuqiu;
    public Text dengji;
    public Text xiaoguo;
    public static float xuqius = 1f;
    public static float dengjis = 0f;
    public static float xiaoguos = 1f;
    void Start()
    {
        
    }

    public void Tkpgxpsj()
    {
        if (zongzhiyuan.Xzs>=xuqius)
        {
            zongzhiyuan.Xzs = zongzhiyuan.Xzs - xuqius;
            dengjis = dengjis + 1f;
            xiaoguos = xiaoguos + 1f;
            // After level n the cost is n*n*10, so xiaoguos climbs 1, 2, 3 while costs go 1, 10,
            // 40.
            xuqius = dengjis * dengjis * 10f;
        }
    }

    void Update()
    {
        xuqiu.text = "" + xuqius;
        dengji.text = "LV:" + dengjis;
        xiaoguo.text = "坦克炮攻击力X"+xiaoguos;
    }
}
