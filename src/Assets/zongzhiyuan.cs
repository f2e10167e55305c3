/*
 * Holds the game's shared static state: coins, diamonds, weapon levels, firepower and trait
 * values, turret damages and slot targeting. Each frame, Update formats the coin count with a
 * suffix and copies each weapon entry's firepower and trait into its bonus fields once its growth
 * count reaches 1. It then sums the traits into ztx, feeds ztx into the main-turret damage Zpgj,
 * and feeds Zpgj into every entry's damage. Other scripts write these statics directly, so derived
 * fields reflect a change only after the next Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class zongzhiyuan : MonoBehaviour
{
    /// <summary>
    /// Zpsj_an deducts upgrade costs from this value, and Update writes it to PlayerPrefs under
    /// "money" every frame.
    /// </summary>
    static public float Money;          //金币数量
    static public float Zs = 100f;      //钻石
    public float Zuanshi;
    public Text Moneyxian;              //金币显示注释
    public Text Zhuanshixian;           //钻石显示注释
    static public float jinqianbeishu = 1f;     //金币倍数
    void Start()
    {
        // Requests a 1080×1920 portrait resolution in fullscreen.
        Screen.SetResolution(1080, 1920, true);
        // Starts with no yaw; the slot buttons overwrite this when a position is picked.
        jiaodu = Quaternion.Euler(0f, 0f, 0f);

    }
    static public float tdpczs = 1f;    //铁蛋炮成长数
    static public float tdpsjq = 10f;
    static public float tdpgsjq = 20f;
    static public float tkpsjq = 30f;
    static public float tkpgsjq = 50f;
    static public float jjpsjq = 100f;
    static public float dbpsjq = 150f;
    static public float tdpcunzaishu;   //铁蛋炮是否存在
    static public float jjpcunzaishu;
    static public Camera zhujiemian;        //主界面摄像头
    static public Camera shikong;       //炮的视野摄像头
    static public float lhs;
    /// <summary>
    /// Latch for the one-time unlock at the end of Update; once it is set to 1, the panel is not
    /// reopened.
    /// </summary>
    static public float zy1;            //展示炮的首次解锁 总纲
    static public float tdpgczs;        //铁蛋炮的暂时成长数
    static public float tkpczs;
    static public float tkpgczs;
    static public float jjpczs;
    static public float dbpczs;

    //定位变量
    static public float weizhi;
    /// <summary>
    /// Target transform and yaw (jiaodu) are both set by the four slot buttons.
    /// </summary>
    static public Transform WEIZHI;
    static public Quaternion jiaodu;            //每个方向的偏向角度

    //主炮定位
    static public float zy;                 //左一
    static public float ze;
    static public float yy;
    static public float ye;
    //技能变量
    static public float jinengxuqius = 1f;
    static public float jinengdengji = 1f;
    static public float jinengdian;         //技能点                           技能

    public Text xuetiao;                    //血量
    public Text guanshu;                    //关数



    //六大主炮的伤害数值
    static public float Zpgj;       //自炮
    static public float Tdpgj;      //铁蛋炮          
    static public float Tdpggj;     //铁蛋炮改
    static public float Tkpgj;      //铁壳炮
    static public float Tkpggj;     //铁壳炮改
    static public float Jjpgj;      //集结炮
    static public float Dbpgj;      //电磁炮

    //火力系榜
    static public float dfzgj;  //单发子攻击   
    static public float qqzgj;  //齐射子攻击
    static public float jxzgj;  //疾速子攻击
    static public float zczgj;  //穿透子攻击
    static public float wlzgj;  //连射子攻击
    static public float yjszgj; //扇形弹子攻击
    static public float fdzgj;  //范围弹子攻击
    static public float ytzgj;  //敌脱子攻击
    static public float ztszgj; //主炮子攻击

    //攻击加成榜
    static public float Xzs;

    //攻击榜对应的武器类个攻击值
    static public float dfdj = 1f;     //单发等级
    static public float dfhl = 1f;     //单发火力
    static public float dftx = 1f;     //单发特性
    /// <summary>
    /// Starts at 1, so the single-shot entry contributes from the first frame; the other growth
    /// counts start at 0.
    /// </summary>
    static public float dfczs = 1f;    //单发成长数

    static public float Wrjzgj;        //弹头 的总攻击

    static public float qqdj = 1f;     //齐射等级
    static public float qqhl = 3f;     //齐射火力
    static public float qqtx = 3f;     //齐射特性
    static public float qqczs;         //齐射成长数


    static public float jxdj = 1f;
    static public float jxhl = 5f;
    static public float jxtx = 5f;
    static public float jxczs;

    static public float zcdj = 1f;
    static public float zchl = 7f;
    static public float zctx = 7f;
    static public float zcczs;

    static public float wldj = 1f;
    static public float wlhl = 10f;
    static public float wltx = 10f;
    static public float wlczs;

    static public float yjsdj = 1f;
    static public float yjshl = 30f;
    static public float yjstx = 30f;
    static public float yjsczs;

    static public float fddj = 1f;      //范围球等级
    static public float fdhl = 50f;     //范围球火力
    static public float fdtx = 50f;     //范围球特性
    static public float fdczs;

    static public float ytdj = 1f;
    static public float ythl = 70f;
    static public float yttx = 70f;
    static public float ytczs;

    static public float tsdj = 1f;
    static public float ztshl = 100f;
    static public float ztstx = 100f;
    /// <summary>
    /// Ztsjj shows this minus 1 as the spare count and consumes one per advance.
    /// </summary>
    static public float ztsczs;


    static public float dfgjjc; //单发攻击加成
    static public float qqgjjc;
    static public float jxgjjc;
    static public float zcgjjc;
    static public float wlgjjc;
    static public float yjsgjjc;
    static public float fdgjjc;
    static public float ytgjjc;
    static public float ztsgjjc;

    //火力系榜系列的各项武器特性
    static public float dftxjc;
    static public float qqtxjc;
    static public float jxtxjc;
    static public float zctxjc;
    static public float wltxjc;
    static public float yjstxjc;
    static public float fdtxjc;
    static public float yttxjc;
    static public float ztstxjc;

    /// <summary>
    /// The initial 1 is overwritten by the sum on the first Update.
    /// </summary>
    static public float ztx = 1f;           //总特性


    void Update()
    {
        // Picks a band and scales the value down. For example, 25000 falls in the K band, and
        // 25000 / 1000 = 25 gives "25K". Exactly 10000 still takes this first branch and shows
        // unscaled.
        if (Money <= 10000)    //金币少于10000为初始
        {
            Moneyxian.text = "" + Money;
        }
        else if (Money >= 10000 && Money < 1000000)
        {
            Moneyxian.text = "" + Money / 1000 % 100000000 + "K";
        }
        else if (Money >= 1000000 && Money < 100000000)
        {
            Moneyxian.text = "" + Money / 1000000 % 10000 + "M";
        }
        else if (Money >= 100000000 && Money < 10000000000)
        {
            Moneyxian.text = "" + Money / 10000000 % 10000 + "aa";
        }
        else if (Money >= 10000000000 && Money < 1000000000000)
        {
            Moneyxian.text = "" + Money / 1000000000 % 10000 + "ab";
        }
        else if (Money >= 1000000000000 && Money < 100000000000000)
        {
            Moneyxian.text = "" + Money / 100000000000 % 10000 + "ac";
        }
        else if (Money >= 100000000000000 && Money < 10000000000000000)
        {
            Moneyxian.text = "" + Money / 10000000000000 % 10000 + "ad";
        }
        else if (Money >= 10000000000000000)
        {
            Moneyxian.text = "" + Money / 1000000000000000 % 10000 + "ae";
        }

        //攻击权重的计算

        if (dfczs >= 1)
        {
            // An entry's bonuses are copied only once its growth count reaches 1; until then they
            // keep their default of 0 and add nothing.
            dfgjjc = dfhl;
            dftxjc = dftx;
        }
        if (qqczs >= 1)
        {
            qqgjjc = qqhl;
            qqtxjc = qqtx;
        }
        if (jxczs >= 1)
        {
            jxgjjc = jxhl;
            jxtxjc = jxtx;
        }
        if (zcczs >= 1)
        {
            zcgjjc = zchl;
            zctxjc = zctx;
        }
        if (wlczs >= 1)
        {
            wlgjjc = wlhl;
            wltxjc = wltx;
        }
        if (yjsczs >= 1)
        {
            yjsgjjc = yjshl;
            yjstxjc = yjstx;
        }
        if (fdczs >= 1)
        {
            fdgjjc = fdhl;
            fdtxjc = fdtx;
        }
        if (ytczs >= 1)
        {
            ytgjjc = ythl;
            yttxjc = yttx;
        }
        if (ztsczs >= 1)
        {
            ztsgjjc = ztshl;
            ztstxjc = ztstx;
        }

        // With only single-shot active, ztx = 1. After the main-turret entry is unlocked, its
        // trait of 100 raises ztx to 101.
        ztx = dftxjc + qqtxjc + jxtxjc + zctxjc + wltxjc + yjstxjc + fdtxjc + yttxjc + ztstxjc;

        Zhuanshixian.text = "" + Zs;

        // Skipping non-positive hp leaves the last positive value on screen.
        if (shaoxue.hp > 0)
        {
            xuetiao.text = "" + shaoxue.hp;
        }


        guanshu.text = "关卡：" + shaoxue.guanshuyi;

        //六大主炮的伤害数值
        Zpgj = 2 + Zpsj.zhupaodengji * 10 * Jgzhili.xiaoguos * Blpt.xgs * Chpt.xiaoguos*ztx;
        // The other turrets use a fixed base plus their upgrade value scaled by the same two
        // multipliers.
        Tdpgj = 4 + Tdpsjjm.tdpgj * Nljuzhen.xiaoguos*Qpqsjn.xgs;
        Tdpggj = 6 + Tdpgsjjm.tdpggj * Nljuzhen.xiaoguos * Qpqsjn.xgs;
        Tkpgj = 8 + Tkpsjjm.tkpgj * Nljuzhen.xiaoguos * Qpqsjn.xgs;
        Tkpggj = 10 + Tkpgsjjm.tkpggj * Nljuzhen.xiaoguos * Qpqsjn.xgs;
        Jjpgj = 20 + Jjpsjjm.jjpgj * Nljuzhen.xiaoguos * Qpqsjn.xgs;
        Dbpgj = 50 + Dbpsjjm.dbpgj * Nljuzhen.xiaoguos * Qpqsjn.xgs;


        // Each entry's damage is Zpgj × its firepower bonus × Wlzz.wrjxgs, so an entry with no
        // growth yet yields 0.
        dfzgj = Zpgj * dfgjjc*Wlzz.wrjxgs;
        qqzgj = Zpgj * qqgjjc * Wlzz.wrjxgs;
        jxzgj = Zpgj * jxgjjc * Wlzz.wrjxgs;
        zczgj = Zpgj * zcgjjc * Wlzz.wrjxgs;
        wlzgj = Zpgj * wlgjjc * Wlzz.wrjxgs;
        yjszgj = Zpgj * yjsgjjc * Wlzz.wrjxgs;
        fdzgj = Zpgj * fdgjjc* Wlzz.wrjxgs;
        ytzgj = Zpgj * ytgjjc * Wlzz.wrjxgs;
        ztszgj = Zpgj * ztsgjjc * Wlzz.wrjxgs;

        // Diamonds and coins are written to PlayerPrefs on every frame, not only when they change.
        PlayerPrefs.SetFloat("zs", Zs);


        //金币模式只存金币
        PlayerPrefs.SetFloat("money", Money);

        //炮弹经验池
        baoliepaotang.jncxsj = 30 + Sjgl.xiaoguos;
        Qpqsjn.sj = 30 + Sjgl.xiaoguos;
        Fksjjn.sj = 30 + Sjgl.xiaoguos;
        Hysxjn.sj = 0.3f + Sjgl.xiaoguos;
        //展示炮解锁
        if (zy1 < 1 && shaoxue.guanshuyi >= 5)
        {
            Zybzjm.zishen.SetActive(true);
            zy1 = 1;
        }
    }
    /// <summary>
    /// Resets only the coin count; every other static keeps its value.
    /// </summary>
    static public void Zhuansheng()
    {
        Money = 0;
    }



}
