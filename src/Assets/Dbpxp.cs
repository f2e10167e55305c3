/*
 * This upgrade panel spends Xzs to raise the multiplier that Dbpzd applies to turret shot damage,
 * and it shows the result each frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class Dbpxp : MonoBehaviour
{
    public Text xuqiu;
    public Text dengji;
    public Text xiaoguo;
    public static float xuqius = 1;
    public static float xiaoguos=1;
    public static float dengjis;
    void Start()
    {

    }

    public void Dbpxpsj()
    {
        if (zongzhiyuan.Xzs >= xuqius)
        {
            zongzhiyuan.Xzs = zongzhiyuan.Xzs - xuqius;

            dengjis++;
            xiaoguos++;
            // The price is ten times the square of the new level: 10, 40, 90. The first upgrade
            // costs 1. The multiplier starts at 1, so level n gives n + 1.
            xuqius = dengjis * dengjis * 10;
            //每次升级成功会提升升级需要经验值以及升级倍率（自定义）

        }

    }
    // Update is called once per frame
    void Update()
    {
        xuqiu.text = ""+ xuqius;
        dengji.text = "LV:" + dengjis;
        xiaoguo.text = "碉堡炮攻击力X"
            + xiaoguos;
    }
}
