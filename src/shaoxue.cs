/*
 * Holds an enemy's health and handles its death. Start derives a level from the spawner plus a
 * saved offset, then sets health to that level raised to a power that grows every 50 levels. Each
 * Update checks health. At zero or below it records the highest level and the kill count, pays out
 * money, writes a large set of progress values to PlayerPrefs, and destroys the enemy. OnDestroy
 * then lowers the spawner's alive count.
 */
using UnityEngine.UI;
using UnityEngine;

public class shaoxue : MonoBehaviour {

    /// <summary>
    /// Static, so it holds the level of whichever enemy ran Start last.
    /// </summary>
    public static float guanshuyi = 1; //敌人关数
    /// <summary>
    /// Static: one health value shared by all enemies; each Start overwrites it, and hit scripts
    /// such as Tkpzdfashe subtract from it.
    /// </summary>
    public static float hp;                    // 生命
    public float Money;                   // 奖励
    public float Jmoney;                  //额外奖金
    public static GameObject zishen;
    /// <summary>
    /// Label that the death branch fills with hp.
    /// </summary>
    public Text xuetiao;
    /// <summary>
    /// Running kill count, compared by Sdcjlq against its threshold drs and saved as "zsd".
    /// </summary>
    public static float sds;
    /// <summary>
    /// Highest level an enemy has died at; this code only ever raises it.
    /// </summary>
    public static float zdgks; //最大关卡数


    // Use this for initialization
    void Start () {
        // GetInt returns 0 when "guanshu" has never been saved, so the level is then just
        // EnemySpawner.guanshu.
        guanshuyi = EnemySpawner.guanshu + PlayerPrefs.GetInt("guanshu", 0);     // 获取关数
        Money = guanshuyi; //金钱等于关数
        // Static, so it references the enemy whose Start ran last.
        zishen = gameObject; //自身就是敌人


        // 敌人血量公式
        if (guanshuyi <= 50)
        {
            // The exponent is 2 up to level 50 and rises by one per 50 levels, reaching 11 at
            // levels 451 to 500. Example: level 10 gives 100. Levels 0 and below also take this
            // branch; above 500 no branch runs and hp keeps its earlier value.
            hp = (guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 50 && guanshuyi <= 100)
        {
            // Example: level 60 gives 60 * 60 * 60 = 216000.
            hp = (guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 100 && guanshuyi <= 150)
        {
            // Example: level 101 gives 101 to the fourth power, about 1.04e8, so health jumps
            // sharply at each 50-level boundary.
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 150 && guanshuyi <= 200)
        {
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 200 && guanshuyi <= 250)
        {
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 250 && guanshuyi <= 300)
        {
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 300 && guanshuyi <= 350)
        {
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 350 && guanshuyi <= 400)
        {
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 400 && guanshuyi <= 450)
        {
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }

        else if (guanshuyi > 450 && guanshuyi <= 500)
        {
            hp = (guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi * guanshuyi);
        }
    }

    // Update is called once per frame
    void Update()
    {
        //当生命小于等于0时（前提是战神数值指针已设置）
        if (hp <= 0)
        {
            //最大关卡数
            if (guanshuyi > zdgks)
            {
                // Keeps the maximum level reached; saved below as "zgk".
                zdgks = guanshuyi;
            }

            // Counted once per enemy, because Destroy stops this object's Update after the current
            // frame.
            sds++;
        // The payout scales with level: level 20 with jinqianbeishu 2 adds 40.
        zongzhiyuan.Money += guanshuyi * zongzhiyuan.jinqianbeishu;    //加钱 （LIVE无法组装）

            // Every death rewrites all of these keys with current values, so the saved data
            // reflects the state at the last kill. PlayerPrefs holds writes in memory until
            // PlayerPrefs.Save or a normal application quit.
            PlayerPrefs.SetInt("guanshus", EnemySpawner.guanshu);
            // 重设战神数值
            PlayerPrefs.SetFloat("Zs", zongzhiyuan.Zs);
            PlayerPrefs.SetFloat("Money", zongzhiyuan.Money);
            PlayerPrefs.SetFloat("zpgj", zongzhiyuan.Zpgj);
            PlayerPrefs.SetFloat("tdpgj", zongzhiyuan.Tdpgj);
            PlayerPrefs.SetFloat("tdpggj", zongzhiyuan.Tdpggj);
            PlayerPrefs.SetFloat("tkpgj", zongzhiyuan.Tkpgj);
            PlayerPrefs.SetFloat("tkpggj", zongzhiyuan.Tkpggj);
            PlayerPrefs.SetFloat("jjpgj", zongzhiyuan.Jjpgj);
            PlayerPrefs.SetFloat("dbpgj", zongzhiyuan.Dbpgj);
            PlayerPrefs.SetFloat("dfgj", zongzhiyuan.dfzgj);
            PlayerPrefs.SetFloat("qqgj", zongzhiyuan.qqzgj);
            PlayerPrefs.SetFloat("jxgj", zongzhiyuan.jxzgj);
            PlayerPrefs.SetFloat("zcgj", zongzhiyuan.zczgj);
            PlayerPrefs.SetFloat("wlgj", zongzhiyuan.wlzgj);
            PlayerPrefs.SetFloat("yjsgj", zongzhiyuan.yjszgj);
            PlayerPrefs.SetFloat("fdgj", zongzhiyuan.fdzgj);
            PlayerPrefs.SetFloat("ytgj", zongzhiyuan.ytzgj);
            PlayerPrefs.SetFloat("ztsgj", zongzhiyuan.ztszgj);
            // Upgrade level of each cannon type, read from the static fields of its upgrade class.
            PlayerPrefs.SetFloat("zpdj", Zpsj.zhupaodengji);
            PlayerPrefs.SetFloat("tdpdj", Tdpsjjm.tdpdengjis);
            PlayerPrefs.SetFloat("tdpgdj", Tdpgsjjm.tdpgdengjis);
            PlayerPrefs.SetFloat("tkpdj", Tkpsjjm.tkpdengjis);
            PlayerPrefs.SetFloat("tkpgdj", Tkpgsjjm.tkpgdengjis);
            PlayerPrefs.SetFloat("jjpdj", Jjpsjjm.jjpdengjis);
            PlayerPrefs.SetFloat("dbpdj", Dbpsjjm.dbpdengjis);
            // One key pair per cannon: a value from zongzhiyuan, and a key ending "shu" from that
            // cannon's upgrade class.
            PlayerPrefs.SetFloat("tdpczs", zongzhiyuan.tdpczs);
            PlayerPrefs.SetFloat("tdpczshu", Tdpsjjm.tdpczs);
            PlayerPrefs.SetFloat("tdpgczs", zongzhiyuan.tdpgczs);
            PlayerPrefs.SetFloat("tdpgczshu", Tdpgsjjm.tdpgczs);
            PlayerPrefs.SetFloat("tkpczs", zongzhiyuan.tkpczs);
            PlayerPrefs.SetFloat("tkpczshu", Tkpsjjm.tkpczs);
            PlayerPrefs.SetFloat("tkpgczs", zongzhiyuan.tkpgczs);
            PlayerPrefs.SetFloat("tkpgczshu", Tkpgsjjm.tkpgczs);
            PlayerPrefs.SetFloat("jjpczs", zongzhiyuan.jjpczs);
            PlayerPrefs.SetFloat("jjpczshu", Jjpsjjm.jjpczs);
            PlayerPrefs.SetFloat("dbpczs", zongzhiyuan.dbpczs);
            PlayerPrefs.SetFloat("dbpczshu", Dbpsjjm.dbpczs);
            // Each stem (df, qq, jx, zc, wl, yjs, fd, yt, zts) gets three keys, ending in czs, hl
            // and tx.
            PlayerPrefs.SetFloat("dfczs", zongzhiyuan.dfczs);
            PlayerPrefs.SetFloat("dfhl", zongzhiyuan.dfhl);
            PlayerPrefs.SetFloat("dftx", zongzhiyuan.dftx);
            PlayerPrefs.SetFloat("qqczs", zongzhiyuan.qqczs);
            PlayerPrefs.SetFloat("qqhl", zongzhiyuan.qqhl);
            PlayerPrefs.SetFloat("qqtx", zongzhiyuan.qqtx);
            PlayerPrefs.SetFloat("jxczs", zongzhiyuan.jxczs);
            PlayerPrefs.SetFloat("jxhl", zongzhiyuan.jxhl);
            PlayerPrefs.SetFloat("jxtx", zongzhiyuan.jxtx);
            PlayerPrefs.SetFloat("zcczs", zongzhiyuan.zcczs);
            PlayerPrefs.SetFloat("zchl", zongzhiyuan.zchl);
            PlayerPrefs.SetFloat("zctx", zongzhiyuan.zctx);
            PlayerPrefs.SetFloat("wlczs", zongzhiyuan.wlczs);
            PlayerPrefs.SetFloat("wlhl", zongzhiyuan.wlhl);
            PlayerPrefs.SetFloat("wltx", zongzhiyuan.wltx);
            PlayerPrefs.SetFloat("yjsczs", zongzhiyuan.yjsczs);
            PlayerPrefs.SetFloat("yjshl", zongzhiyuan.yjshl);
            PlayerPrefs.SetFloat("yjstx", zongzhiyuan.yjstx);
            PlayerPrefs.SetFloat("fdczs", zongzhiyuan.fdczs);
            PlayerPrefs.SetFloat("fdhl", zongzhiyuan.fdhl);
            PlayerPrefs.SetFloat("fdtx", zongzhiyuan.fdtx);
            PlayerPrefs.SetFloat("ytczs", zongzhiyuan.ytczs);
            PlayerPrefs.SetFloat("ythl", zongzhiyuan.ythl);
            PlayerPrefs.SetFloat("yttx", zongzhiyuan.yttx);
            PlayerPrefs.SetFloat("ztsczs", zongzhiyuan.ztsczs);
            PlayerPrefs.SetFloat("ztshl", zongzhiyuan.ztshl);
            PlayerPrefs.SetFloat("ztstx", zongzhiyuan.ztstx);
            // Each skill class stores its level under a key ending "dj" and its effect under a key
            // ending "xg".
            PlayerPrefs.SetFloat("zongzhiyuanjndj", zongzhiyuan.jinengdengji);
            PlayerPrefs.SetFloat("jgzldj", Jgzhili.dengjis);
            PlayerPrefs.SetFloat("jgzlxg", Jgzhili.xiaoguos);
            PlayerPrefs.SetFloat("nljzdj", Nljuzhen.dengjis);
            PlayerPrefs.SetFloat("nljzxg", Nljuzhen.xiaoguos);
            PlayerPrefs.SetFloat("lgjzdj", Lgjz.dengjis);
            PlayerPrefs.SetFloat("lgjzxg", Lgjz.xiaoguos);
            PlayerPrefs.SetFloat("cfyydj", Cfyy.dengjis);
            PlayerPrefs.SetFloat("cfyyxg", Cfyy.xiaoguos);
            PlayerPrefs.SetFloat("chyzdj", Cnyz.dengjis);
            PlayerPrefs.SetFloat("chyzxg", Cnyz.xiaoguos);
            PlayerPrefs.SetFloat("sksldj", Sksl.dengjis);
            PlayerPrefs.SetFloat("skslxg", Sksl.xiaoguos);
            PlayerPrefs.SetFloat("sjgldj", Sjgl.dengjis);
            PlayerPrefs.SetFloat("sjglxg", Sjgl.xiaoguos);
            PlayerPrefs.SetFloat("xzs", zongzhiyuan.Xzs);
            PlayerPrefs.SetFloat("wxdndj", Wxdn.dengjis);
            PlayerPrefs.SetFloat("wxdnxg", Wxdn.xiaoguos);
            PlayerPrefs.SetFloat("chptdj", Chpt.dengjis);
            PlayerPrefs.SetFloat("chptxg", Chpt.xiaoguos);
            PlayerPrefs.SetFloat("tdpxpdj", Tdpxp.dengjis);
            PlayerPrefs.SetFloat("tdpxpxg", Tdpxp.xiaoguos);
            PlayerPrefs.SetFloat("tdpgxpdj", Tdpgxp.dengjis);
            PlayerPrefs.SetFloat("tdpgxpxg", Tdpgxp.xiaoguos);
            PlayerPrefs.SetFloat("tkpxpdj", Tkpxp.dengjis);
            PlayerPrefs.SetFloat("tkpxpxg", Tkpxp.xiaoguos);
            PlayerPrefs.SetFloat("tkpgxpdj", Tkpgxp.dengjis);
            PlayerPrefs.SetFloat("tkpgxpxg", Tkpgxp.xiaoguos);
            PlayerPrefs.SetFloat("jjpxpdj", Jjpxp.dengjis);
            PlayerPrefs.SetFloat("jjpxpxg", Jjpxp.xiaoguos);
            PlayerPrefs.SetFloat("dbpxpdj", Dbpxp.dengjis);
            PlayerPrefs.SetFloat("dbpxpxg", Dbpxp.xiaoguos);
            PlayerPrefs.SetFloat("tdpdqdj", Tdpdq.dengjis);
            PlayerPrefs.SetFloat("tdpdqxg", Tdpdq.xiaoguos);
            PlayerPrefs.SetFloat("tdpgdqdj", Tdpgdq.dengjis);
            PlayerPrefs.SetFloat("tdpgdqxg", Tdpgdq.xiaoguos);
            PlayerPrefs.SetFloat("tkpdqdj", Tkpdq.dengjis);
            PlayerPrefs.SetFloat("tkpdqxg", Tkpdq.xiaoguos);
            PlayerPrefs.SetFloat("tkpgdqdj", Tkpgdq.dengjis);
            PlayerPrefs.SetFloat("tkpgdqxg", Tkpgdq.xiaoguos);
            PlayerPrefs.SetFloat("jjpdqdj", Jjpdq.dengjis);
            PlayerPrefs.SetFloat("jjpdqxg", Jjpdq.xiaoguos);
            PlayerPrefs.SetFloat("dbpdqdj", Dbpdq.dengjis);
            PlayerPrefs.SetFloat("dbpdqxg", Dbpdq.xiaoguos);
            // Counts from Xzcq, followed by the matching counts from Xzjiemian under keys prefixed
            // "cz".
            PlayerPrefs.SetFloat("wxdns", Xzcq.wxdns);
            PlayerPrefs.SetFloat("chpts", Xzcq.chpts);
            PlayerPrefs.SetFloat("tdpxps", Xzcq.tdpxps);
            PlayerPrefs.SetFloat("tdpgxps", Xzcq.tdpgxps);
            PlayerPrefs.SetFloat("tkpxps", Xzcq.tkpxps);
            PlayerPrefs.SetFloat("tkpgxps", Xzcq.tkpgxps);
            PlayerPrefs.SetFloat("jjpxps", Xzcq.jjpxps);
            PlayerPrefs.SetFloat("dbpxps", Xzcq.dbpxps);
            PlayerPrefs.SetFloat("tdpdqs", Xzcq.tdpdqs);
            PlayerPrefs.SetFloat("tdpgdqs", Xzcq.tdpgdqs);
            PlayerPrefs.SetFloat("tkpdqs", Xzcq.tkpdqs);
            PlayerPrefs.SetFloat("tkpgdqs", Xzcq.tkpgdqs);
            PlayerPrefs.SetFloat("jjpdqs", Xzcq.jjpdqs);
            PlayerPrefs.SetFloat("dbpdqs", Xzcq.dbpdqs);
            PlayerPrefs.SetFloat("cqs", Xzcq.cqs);
            PlayerPrefs.SetFloat("czs", Xzcq.xzs);
            PlayerPrefs.SetFloat("czwxdns", Xzjiemian.wxdns);
            PlayerPrefs.SetFloat("czchpts", Xzjiemian.chpts);
            PlayerPrefs.SetFloat("cztdpxps", Xzjiemian.tdpxps);
            PlayerPrefs.SetFloat("cztdpgxps", Xzjiemian.tdpgxps);
            PlayerPrefs.SetFloat("cztkpxps", Xzjiemian.tkpxps);
            PlayerPrefs.SetFloat("cztkpgxps", Xzjiemian.tkpgxps);
            PlayerPrefs.SetFloat("czjjpxps", Xzjiemian.jjpxps);
            PlayerPrefs.SetFloat("czdbpxps", Xzjiemian.dbpxps);
            PlayerPrefs.SetFloat("cztdpdqs", Xzjiemian.tdpdqs);
            PlayerPrefs.SetFloat("cztdpgdqs", Xzjiemian.tdpgdqs);
            PlayerPrefs.SetFloat("cztkpdqs", Xzjiemian.tkpdqs);
            PlayerPrefs.SetFloat("cztkpgdqs", Xzjiemian.tkpgdqs);
            PlayerPrefs.SetFloat("czjjpdqs", Xzjiemian.jjpdqs);
            PlayerPrefs.SetFloat("czdbpdqs", Xzjiemian.dbpdqs);
            // Achievement progress: the kill count plus Sdcjlq's stage cjs and threshold drs, so
            // claimed stages persist.
            PlayerPrefs.SetFloat("zsd", sds);
            PlayerPrefs.SetFloat("sdcjcjs", Sdcjlq.cjs);
            PlayerPrefs.SetFloat("sdcjsds", Sdcjlq.drs);
            PlayerPrefs.SetFloat("zgk", zdgks);
            PlayerPrefs.SetFloat("gkcj", Gkcj.cjs);
            PlayerPrefs.SetFloat("gksd", Gkcj.drs);
            PlayerPrefs.SetFloat("zgk", zdgks);
            PlayerPrefs.SetFloat("gkcj", Gkcj.cjs);
            PlayerPrefs.SetFloat("gksd", Gkcj.drs);
            PlayerPrefs.SetFloat("zyy", zongzhiyuan.zy1);

        // Destroy is deferred to the end of the frame, so the lines below still run and OnDestroy
        // fires afterwards.
        Destroy(gameObject);   //敌人消失
        // A flat 100 is added to Sorpl.money per kill, on top of the level-based payout above.
        Sorpl.money += 100;          //加钱 （LIVE无法组装）
        // Shows hp on both sides of the slash; at this point hp is 0 or below.
        xuetiao.text = "" + hp + " /"+ hp; //敌人血条（LIVE无法组装）

        }

    }

    /// <summary>
    /// Runs whenever this enemy is destroyed, whether by the death branch, other code or a scene
    /// unload, so the alive count drops once per enemy.
    /// </summary>
    void OnDestroy()
    {
        EnemySpawner.CountEnemyAlive--;
    }
}
