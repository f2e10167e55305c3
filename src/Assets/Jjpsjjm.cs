/*
 * Displays the warship cannon's level, derived stats and upgrade price. Stats scale as level ×
 * base × jjpczs, held in statics that Jjpsjan raises by level and Jjpjj by growth, 7 per
 * advancement.
 */
using UnityEngine;
using UnityEngine.Sprites;
using UnityEngine.UI;

public class Jjpsjjm : MonoBehaviour
{
    public Text jjpdengji;
    public static float jjpdengjis = 1;    //初始等级数
    public static float jjpczs = 7;    //初始成长系数【公式里的数都乘以它，会改变它的属性变化幅度】

    public static float jjpxueliangs;         //体力
    public static float jjppggongjis;       //攻击
    public static float jjphujias;          //护甲
    public static GameObject jjpjm;          //升级界面
    public Text jjpxueliang;
    public Text jjpgongji;
    public Text jjphujia;
    
    public static float jjptf = 1;

    public static float jjpxz = 1;
    public static float jjpjn = 1;
    public static float jjpgj;

    public Text suoxu;

    public float sjq = 20;

    public static GameObject zishen;

    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        // Reassigned every frame; jjpjm stays null until this object's first Update.
        jjpjm = this.gameObject;     //刷新界面

        jjpdengji.text = ("等级：" + jjpdengjis);     //刷新等级数
        // At level 1 with growth 7 this gives HP 2100, attack 350 and armor 210.
        jjpxueliang.text = ("血量：" + (jjpdengjis * 300 * jjpczs));       //刷新体力
        jjpgongji.text = ("攻击：" + (jjpdengjis * 50 * jjpczs));      //刷新攻击
        jjphujia.text = ("护甲：" + (jjpdengjis * 30 * jjpczs));      //刷新护甲
        jjpgj = jjpdengjis * 50 * jjpczs;
        //刷新升级所需
        if (zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) < 10000)
        {
            // The price uses the same formula Jjpsjan charges, jjpsjq × 50 × (level + 1); from
            // 10000 it is shown in K (25000 shows 25K), from 1000000 in M, and at 100000000 or
            // more the text is left unchanged.
            suoxu.text = "需要：" + zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) + "金币";
        }
        else if (10000 <= zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) && zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) < 1000000)
        {
            suoxu.text = "需要：" + zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) / 1000 % 1000 + "K金币";
        }
        else if (1000000 <= zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) && zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) < 100000000)
        {
            suoxu.text = "需要：" + zongzhiyuan.jjpsjq * 50 * (jjpdengjis + 1) / 1000000 % 1000 + "M金币";
        }


    }
}
