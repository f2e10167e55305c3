using UnityEngine;
using UnityEngine.UI;

public class Jjpxp : MonoBehaviour
{
    public Text xuqiu;
    public Text dengji;
    public Text xiaoguo;
    public static float xuqius = 1;   //增加的需要点

    public static float xiaoguos = 1;   //攻击力倍数
    public static float dengjis = 0;     //升级的等级数

    // Start is called before the first frame update
    void Start()
    {

    }

    public void Jjpgxpsj()    //攻击力升级按钮
    {
        if (zongzhiyuan.Xzs >= xuqius)
        {
            zongzhiyuan.Xzs -= xuqius;  //减去消耗品
            dengjis++;  //等级上升
            // Multiplier starts at 1, so level n shows X(n+1).
            xiaoguos++;   //伤害上升数值
            // Cost is ten times level squared, so level 2 makes the next cost 40.
            xuqius = dengjis * dengjis * 10;   //增加的需要点
        }
    }

    // Update is called once per frame
    void Update()
    {
        xuqiu.text = ("" + xuqius);      //刷新需要点数
        dengji.text = "LV:" + dengjis;   //刷新等级
        xiaoguo.text = ("军舰炮攻击力X" + xiaoguos);   //刷新效果


    }
}
