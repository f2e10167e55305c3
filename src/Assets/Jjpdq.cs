using UnityEngine;
using UnityEngine.UI;

public class Jjpdq : MonoBehaviour
{
    public Text xuqiu;
    public Text dengji;
    public Text xiaoguo;
    public static float xuqius = 1;   //增加的需要点

    public static float xiaoguos = 0;   //攻击间隔减少秒数
    public static float dengjis = 0;     //升级的等级数

    // Start is called before the first frame update
    void Start()
    {

    }

    public void Jjpdqsj()    //攻击间隔升级按钮
    {
        // Level 0 to 1 costs the initial 1; later costs come from the formula.
        if (zongzhiyuan.Xzs >= xuqius)
        {
            zongzhiyuan.Xzs -= xuqius;  //减去消耗品
            dengjis++;  //等级上升
            xiaoguos += 0.01f;   //攻击间隔减少数值
            // Cost is ten times level squared: after level 3 the next costs 90.
            xuqius = dengjis * dengjis * 10;   //增加的需要点
        }
    }

    // Update is called once per frame
    void Update()
    {
        xuqiu.text = ("" + xuqius);      //刷新需要点数
        dengji.text = "LV:" + dengjis;   //刷新等级
        xiaoguo.text = ("军舰炮攻击间隔减少" + xiaoguos + "秒");   //刷新效果


    }
}
