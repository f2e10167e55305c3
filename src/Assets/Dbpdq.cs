/*
 * This upgrade panel spends Xzs to cut the Dbpzdfs firing interval, which starts from 4.8 seconds,
 * by 0.01 seconds per level, and it shows the result each frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class Dbpdq : MonoBehaviour
{
    public Text xuqiu;
    public Text dengji;
    public Text xiaoguo;
    public static float xuqius = 1;
    public static float xiaoguos;
    public static float dengjis;
    void Start()
    {

    }

    public void Dbpdqsj()
    {
        if (zongzhiyuan.Xzs >= xuqius)
        {
            zongzhiyuan.Xzs = zongzhiyuan.Xzs - xuqius;

            dengjis++;
            // The reduction adds up. After 3 levels, Dbpzdfs waits 4.8 - 0.03 seconds, minus the
            // Lgjz bonus.
            xiaoguos = xiaoguos + 0.01f;
           
            // The price is ten times the square of the new level: 10, 40, 90. Only the first
            // upgrade costs 1.
            xuqius = dengjis * dengjis * 10;
            //每次升级成功会提升升级需要经验值以及升级倍率（自定义）

        }

    }
    // Update is called once per frame
    void Update()
    {
        xuqiu.text = "" + xuqius;
        dengji.text = "LV:" + dengjis;
        xiaoguo.text = "碉堡炮攻击间隔减少"
            + xiaoguos + "秒";
    }
}
