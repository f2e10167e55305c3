using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Kill-count achievement panel: each tier pays into zongzhiyuan.Zs once shaoxue.sds reaches drs,
/// then doubles drs.
/// </summary>
public class Sdcjlq : MonoBehaviour
{
    public Text cjxs;
    public Text hds;
    public Text sds;
    /// <summary>
    /// Both statics are written to PlayerPrefs by shaoxue on every kill, as "sdcjcjs" and
    /// "sdcjsds".
    /// </summary>
    public static float cjs = 1; //成就数
    public static float drs = 100; //达成数
    private float hdzs = 50; //货币总数


    // Use this for initialization
    void Start()
    {


    }

    /// <summary>
    /// The tiers are separate ifs, not else-if, so one call can pay several: from cjs 1 with 450
    /// kills, tiers 1 to 3 fire and drs ends at 800.
    /// </summary>
    public void Lqcj()
    {

        if (cjs == 1 && shaoxue.sds >= drs)  //shaoxue.sds是杀敌数
        {
            zongzhiyuan.Zs += 50; //改变战神数量
            cjs = cjs + 1;    //成就数+1
            drs = drs * 2;    //达成数翻倍 
            hdzs = 100; //改变货币数量
        }

        if (cjs == 2 && shaoxue.sds >= drs)
        {
            hdzs = 200; //改变货币数量
            zongzhiyuan.Zs += 100; //改变战神数量
            cjs = cjs + 1;    //成就数+1
            drs = drs * 2;    //达成数翻倍 
        }

        if (cjs == 3 && shaoxue.sds >= drs)
        {
            hdzs = 300; //改变货币数量
            zongzhiyuan.Zs += 200; //改变战神数量
            cjs = cjs + 1;    //成就数+1
            drs = drs * 2;    //达成数翻倍 
        }

        if (cjs == 4 && shaoxue.sds >= drs)
        {
            hdzs = 400; //改变货币数量
            zongzhiyuan.Zs += 300; //改变战神数量
            cjs = cjs + 1;    //成就数+1
            drs = drs * 2;    //达成数翻倍 
        }

        if (cjs == 5 && shaoxue.sds >= drs)
        {
            hdzs = 500; //改变货币数量
            zongzhiyuan.Zs += 400; //改变战神数量
            cjs = cjs + 1;    //成就数+1
            drs = drs * 2;    //达成数翻倍 
        }

        if (cjs == 6 && shaoxue.sds >= drs)
        {
            hdzs = 800; //改变货币数量
            zongzhiyuan.Zs += 500; //改变战神数量
            cjs = cjs + 1;    //成就数+1
            drs = drs * 2;    //达成数翻倍 
        }

        if (cjs == 7 && shaoxue.sds >= drs)
        {
            hdzs = 1000; //改变货币数量
            zongzhiyuan.Zs += 800; //改变战神数量
            cjs = cjs + 1;    //成就数+1
            drs = drs * 2;    //达成数翻倍 
        }

        if (cjs == 8 && shaoxue.sds >= drs)
        {
            zongzhiyuan.Zs += 1000; //改变战神数量
            // cjs 0 matches no branch, so after the eighth tier (threshold 12800) nothing more is
            // paid; drs still doubles to 25600 for the text.
            cjs = 0;    //成就数
            drs = drs * 2;    //达成数翻倍 
        }


    }

    // Update is called once per frame
    void Update()
    {
        cjxs.text = "杀敌达到" + drs + "!";  //成就显示
        hds.text = "" + hdzs;    //成就显示
        sds.text = "当前杀敌数：" + shaoxue.sds;    //成就显示
    }
}
