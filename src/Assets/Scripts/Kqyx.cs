/*
 * Kqyxan starts a session. It first hides nine UI panels through the static zishen fields their
 * classes publish. It then copies saved progress from PlayerPrefs into static fields across many
 * classes, which act as the shared game state. PlayerPrefs returns the supplied default for an
 * absent key, so a key name that does not match the saved one fails silently and the field keeps
 * its default.
 */
using UnityEngine;

public class Kqyx : MonoBehaviour
{
    /// <summary>
    /// Gate for the load block in Kqyxan. It starts at 1 and this class never assigns it again, so
    /// every call to Kqyxan reloads the saved values.
    /// </summary>
    int s = 1;
    // Start is called before the first frame update
    void Start()
    {

    }
    /// <summary>
    /// Each panel is reached through its class's static zishen, so that field must already be set.
    /// If any of them is still null, SetActive throws and the load below never runs.
    /// </summary>
    public void Kqyxan()
    {
        Kqyxjiemian.zishen.SetActive(false);
        Cjjiemian.zishen.SetActive(false);
        Zcjm.zishen.SetActive(false);
        Wrjjm.zishen.SetActive(false);
        Xzjiemian.zishen.SetActive(false);
        Tfjiemian.zishen.SetActive(false);
        Benshen.zishen.SetActive(false);
        Lhjm.zishen.SetActive(false);
        Scjiemian.zishen.SetActive(false);
        if (s == 1)
        {
            // These opening reads use fixed defaults (1, 1000, 0), so a missing key resets the
            // field rather than keeping its value. On a fresh install guanshu becomes 1, Zs 1000,
            // and Money, Zpgj and Tdpgj 0.
            EnemySpawner.guanshu = PlayerPrefs.GetInt("guanshus", 1);
            zongzhiyuan.Zs = PlayerPrefs.GetFloat("Zs", 1000);
            zongzhiyuan.Money = PlayerPrefs.GetFloat("Money", 0);
            zongzhiyuan.Zpgj = PlayerPrefs.GetFloat("zpgj", 0);
            zongzhiyuan.Tdpgj = PlayerPrefs.GetFloat("tdpgj", 0);
            // From here on most reads pass the field's current value as the default, so an absent
            // key leaves that field unchanged instead of zeroing it.
            zongzhiyuan.Tdpggj = PlayerPrefs.GetFloat("tdpggj", zongzhiyuan.Tdpggj);
            zongzhiyuan.Tkpgj = PlayerPrefs.GetFloat("tkpgj", zongzhiyuan.Tkpgj);
            zongzhiyuan.Tkpggj = PlayerPrefs.GetFloat("tkpggj", zongzhiyuan.Tkpggj);
            zongzhiyuan.Jjpgj = PlayerPrefs.GetFloat("jjpgj", zongzhiyuan.Jjpgj);
            zongzhiyuan.Dbpgj = PlayerPrefs.GetFloat("dbpgj", zongzhiyuan.Dbpgj);
            // Keys do not always match field names: dfzgj is stored under dfgj, and the same
            // pattern holds for each gj key through ztsgj.
            zongzhiyuan.dfzgj = PlayerPrefs.GetFloat("dfgj", zongzhiyuan.dfzgj);
            zongzhiyuan.qqzgj = PlayerPrefs.GetFloat("qqgj", zongzhiyuan.qqzgj);
            zongzhiyuan.jxzgj = PlayerPrefs.GetFloat("jxgj", zongzhiyuan.jxzgj);
            zongzhiyuan.zczgj = PlayerPrefs.GetFloat("zcgj", zongzhiyuan.zczgj);
            zongzhiyuan.wlzgj = PlayerPrefs.GetFloat("wlgj", zongzhiyuan.wlzgj);
            zongzhiyuan.yjszgj = PlayerPrefs.GetFloat("yjsgj", zongzhiyuan.yjszgj);
            zongzhiyuan.fdzgj = PlayerPrefs.GetFloat("fdgj", zongzhiyuan.fdzgj);
            zongzhiyuan.ytzgj = PlayerPrefs.GetFloat("ytgj", zongzhiyuan.ytzgj);
            zongzhiyuan.ztszgj = PlayerPrefs.GetFloat("ztsgj", zongzhiyuan.ztszgj);
            Zpsj.zhupaodengji = PlayerPrefs.GetFloat("zpdj", Zpsj.zhupaodengji);
            Tdpsjjm.tdpdengjis = PlayerPrefs.GetFloat("tdpdj", Tdpsjjm.tdpdengjis);
            Tdpgsjjm.tdpgdengjis = PlayerPrefs.GetFloat("tdpgdj", Tdpgsjjm.tdpgdengjis);
            Tkpsjjm.tkpdengjis = PlayerPrefs.GetFloat("tkpdj", Tkpsjjm.tkpdengjis);
            Tkpgsjjm.tkpgdengjis = PlayerPrefs.GetFloat("tkpgdj", Tkpgsjjm.tkpgdengjis);
            Jjpsjjm.jjpdengjis = PlayerPrefs.GetFloat("jjpdj", Jjpsjjm.jjpdengjis);
            Dbpsjjm.dbpdengjis = PlayerPrefs.GetFloat("dbpdj", Dbpsjjm.dbpdengjis);
            // Each czs value is loaded twice under different keys. The plain key fills the
            // zongzhiyuan copy, and the key with the suffix hu fills the copy on the matching
            // upgrade class, so the two copies can differ.
            zongzhiyuan.tdpczs = PlayerPrefs.GetFloat("tdpczs", zongzhiyuan.tdpczs);
            Tdpsjjm.tdpczs = PlayerPrefs.GetFloat("tdpczshu", Tdpsjjm.tdpczs);
            zongzhiyuan.tdpgczs = PlayerPrefs.GetFloat("tdpgczs", zongzhiyuan.tdpgczs);
            Tdpgsjjm.tdpgczs = PlayerPrefs.GetFloat("tdpgczshu", Tdpgsjjm.tdpgczs);
            zongzhiyuan.tkpczs = PlayerPrefs.GetFloat("tkpczs", zongzhiyuan.tkpczs);
            Tkpsjjm.tkpczs = PlayerPrefs.GetFloat("tkpczshu", Tkpsjjm.tkpczs);
            zongzhiyuan.tkpgczs = PlayerPrefs.GetFloat("tkpgczs", zongzhiyuan.tkpgczs);
            Tkpgsjjm.tkpgczs = PlayerPrefs.GetFloat("tkpgczshu", Tkpgsjjm.tkpgczs);
            zongzhiyuan.jjpczs = PlayerPrefs.GetFloat("jjpczs", zongzhiyuan.jjpczs);
            Jjpsjjm.jjpczs = PlayerPrefs.GetFloat("jjpczshu", Jjpsjjm.jjpczs);
            zongzhiyuan.dbpczs = PlayerPrefs.GetFloat("dbpczs", zongzhiyuan.dbpczs);
            Dbpsjjm.dbpczs = PlayerPrefs.GetFloat("dbpczshu", Dbpsjjm.dbpczs);
            // Three values, czs, hl and tx, are restored for each of nine names from df to zts.
            // Jxjj, for example, reads and changes the jx trio.
            zongzhiyuan.dfczs = PlayerPrefs.GetFloat("dfczs", zongzhiyuan.dfczs);
            zongzhiyuan.dfhl = PlayerPrefs.GetFloat("dfhl", zongzhiyuan.dfhl);
            zongzhiyuan.dftx = PlayerPrefs.GetFloat("dftx", zongzhiyuan.dftx);
            zongzhiyuan.qqczs = PlayerPrefs.GetFloat("qqczs", zongzhiyuan.qqczs);
            zongzhiyuan.qqhl = PlayerPrefs.GetFloat("qqhl", zongzhiyuan.qqhl);
            zongzhiyuan.qqtx = PlayerPrefs.GetFloat("qqtx", zongzhiyuan.qqtx);
            zongzhiyuan.jxczs = PlayerPrefs.GetFloat("jxczs", zongzhiyuan.jxczs);
            zongzhiyuan.jxhl = PlayerPrefs.GetFloat("jxhl", zongzhiyuan.jxhl);
            zongzhiyuan.jxtx = PlayerPrefs.GetFloat("jxtx", zongzhiyuan.jxtx);
            zongzhiyuan.zcczs = PlayerPrefs.GetFloat("zcczs", zongzhiyuan.zcczs);
            zongzhiyuan.zchl = PlayerPrefs.GetFloat("zchl", zongzhiyuan.zchl);
            zongzhiyuan.zctx = PlayerPrefs.GetFloat("zctx", zongzhiyuan.zctx);
            zongzhiyuan.wlczs = PlayerPrefs.GetFloat("wlczs", zongzhiyuan.wlczs);
            zongzhiyuan.wlhl = PlayerPrefs.GetFloat("wlhl", zongzhiyuan.wlhl);
            zongzhiyuan.wltx = PlayerPrefs.GetFloat("wltx", zongzhiyuan.wltx);
            zongzhiyuan.yjsczs = PlayerPrefs.GetFloat("yjsczs", zongzhiyuan.yjsczs);
            zongzhiyuan.yjshl = PlayerPrefs.GetFloat("yjshl", zongzhiyuan.yjshl);
            zongzhiyuan.yjstx = PlayerPrefs.GetFloat("yjstx", zongzhiyuan.yjstx);
            zongzhiyuan.fdczs = PlayerPrefs.GetFloat("fdczs", zongzhiyuan.fdczs);
            zongzhiyuan.fdhl = PlayerPrefs.GetFloat("fdhl", zongzhiyuan.fdhl);
            zongzhiyuan.fdtx = PlayerPrefs.GetFloat("fdtx", zongzhiyuan.fdtx);
            zongzhiyuan.ytczs = PlayerPrefs.GetFloat("ytczs", zongzhiyuan.ytczs);
            zongzhiyuan.ythl = PlayerPrefs.GetFloat("ythl", zongzhiyuan.ythl);
            zongzhiyuan.yttx = PlayerPrefs.GetFloat("yttx", zongzhiyuan.yttx);
            zongzhiyuan.ztsczs = PlayerPrefs.GetFloat("ztsczs", zongzhiyuan.ztsczs);
            zongzhiyuan.ztshl = PlayerPrefs.GetFloat("ztshl", zongzhiyuan.ztshl);
            zongzhiyuan.ztstx = PlayerPrefs.GetFloat("ztstx", zongzhiyuan.ztstx);

            // jinengdengji sets the price of skill levels. Lgjzsj increments it on each upgrade
            // and then sets jinengxuqius to jinengdengji times 10, so a restored 4 makes the next
            // upgrade leave a cost of 50. jinengxuqius itself is not loaded here.
            zongzhiyuan.jinengdengji = PlayerPrefs.GetFloat("zongzhiyuanjndj", zongzhiyuan.jinengdengji);
            // Each skill class gets a dengjis and xiaoguos pair. Lgjzsj raises Lgjz.xiaoguos by
            // 0.01 per level, and Lgjz copies it into xiaoguoss each frame.
            Jgzhili.dengjis = PlayerPrefs.GetFloat("jgzldj", Jgzhili.dengjis);
            Jgzhili.xiaoguos = PlayerPrefs.GetFloat("jgzlxg", Jgzhili.xiaoguos);
            Nljuzhen.dengjis = PlayerPrefs.GetFloat("nljzdj", Nljuzhen.dengjis);
            Nljuzhen.xiaoguos = PlayerPrefs.GetFloat("nljzxg", Nljuzhen.xiaoguos);
            Lgjz.dengjis = PlayerPrefs.GetFloat("lgjzdj", Lgjz.dengjis);
            Lgjz.xiaoguos = PlayerPrefs.GetFloat("lgjzxg", Lgjz.xiaoguos);
            Cfyy.dengjis = PlayerPrefs.GetFloat("cfyydj", Cfyy.dengjis);
            Cfyy.xiaoguos = PlayerPrefs.GetFloat("cfyyxg", Cfyy.xiaoguos);
            // The Cnyz pair is stored under keys that begin with chyz.
            Cnyz.dengjis = PlayerPrefs.GetFloat("chyzdj", Cnyz.dengjis);
            Cnyz.xiaoguos = PlayerPrefs.GetFloat("chyzxg", Cnyz.xiaoguos);
            Sksl.dengjis = PlayerPrefs.GetFloat("sksldj", Sksl.dengjis);
            Sksl.xiaoguos = PlayerPrefs.GetFloat("skslxg", Sksl.xiaoguos);
            Sjgl.dengjis = PlayerPrefs.GetFloat("sjgldj", Sjgl.dengjis);
            Sjgl.xiaoguos = PlayerPrefs.GetFloat("sjglxg", Sjgl.xiaoguos);
            Wxdn.dengjis = PlayerPrefs.GetFloat("wxdndj", Wxdn.dengjis);
            Wxdn.xiaoguos = PlayerPrefs.GetFloat("wxdnxg", Wxdn.xiaoguos);
            Chpt.dengjis = PlayerPrefs.GetFloat("chptdj", Chpt.dengjis);
            Chpt.xiaoguos = PlayerPrefs.GetFloat("chptxg", Chpt.xiaoguos);
            Tdpxp.dengjis = PlayerPrefs.GetFloat("tdpxpdj", Tdpxp.dengjis);
            Tdpxp.xiaoguos = PlayerPrefs.GetFloat("tdpxpxg", Tdpxp.xiaoguos);
            Tdpgxp.dengjis = PlayerPrefs.GetFloat("tdpgxpdj", Tdpgxp.dengjis);
            Tdpgxp.xiaoguos = PlayerPrefs.GetFloat("tdpgxpxg", Tdpgxp.xiaoguos);
            Tkpxp.dengjis = PlayerPrefs.GetFloat("tkpxpdj", Tkpxp.dengjis);
            Tkpxp.xiaoguos = PlayerPrefs.GetFloat("tkpxpxg", Tkpxp.xiaoguos);
            Tkpgxp.dengjis = PlayerPrefs.GetFloat("tkpgxpdj", Tkpgxp.dengjis);
            Tkpgxp.xiaoguos = PlayerPrefs.GetFloat("tkpgxpxg", Tkpgxp.xiaoguos);
            // Jjpzd multiplies zongzhiyuan.Jjpgj by Jjpxp.xiaoguos each frame to get the damage it
            // deals on contact.
            Jjpxp.dengjis = PlayerPrefs.GetFloat("jjpxpdj", Jjpxp.dengjis);
            Jjpxp.xiaoguos = PlayerPrefs.GetFloat("jjpxpxg", Jjpxp.xiaoguos);
            Dbpxp.dengjis = PlayerPrefs.GetFloat("dbpxpdj", Dbpxp.dengjis);
            Dbpxp.xiaoguos = PlayerPrefs.GetFloat("dbpxpxg", Dbpxp.xiaoguos);
            Tdpdq.dengjis = PlayerPrefs.GetFloat("tdpdqdj", Tdpdq.dengjis);
            Tdpdq.xiaoguos = PlayerPrefs.GetFloat("tdpdqxg", Tdpdq.xiaoguos);
            Tdpgdq.dengjis = PlayerPrefs.GetFloat("tdpgdqdj", Tdpgdq.dengjis);
            Tdpgdq.xiaoguos = PlayerPrefs.GetFloat("tdpgdqxg", Tdpgdq.xiaoguos);
            Tkpdq.dengjis = PlayerPrefs.GetFloat("tkpdqdj", Tkpdq.dengjis);
            Tkpdq.xiaoguos = PlayerPrefs.GetFloat("tkpdqxg", Tkpdq.xiaoguos);
            Tkpgdq.dengjis = PlayerPrefs.GetFloat("tkpgdqdj", Tkpgdq.dengjis);
            Tkpgdq.xiaoguos = PlayerPrefs.GetFloat("tkpgdqxg", Tkpgdq.xiaoguos);
            // Jjpzdfs subtracts Jjpdq.xiaoguos, together with Lgjz.xiaoguoss and Fksjjn.jg, from
            // its 7-second fire interval. For example, 0.5 and 0.3 with jg at 0 give 6.2 seconds.
            Jjpdq.dengjis = PlayerPrefs.GetFloat("jjpdqdj", Jjpdq.dengjis);
            Jjpdq.xiaoguos = PlayerPrefs.GetFloat("jjpdqxg", Jjpdq.xiaoguos);
            Dbpdq.dengjis = PlayerPrefs.GetFloat("dbpdqdj", Dbpdq.dengjis);
            Dbpdq.xiaoguos = PlayerPrefs.GetFloat("dbpdqxg", Dbpdq.xiaoguos);

            zongzhiyuan.Xzs = PlayerPrefs.GetFloat("xzs", zongzhiyuan.Xzs);

            // Xzcq fields are read from the bare keys; the Xzjiemian block below reads the same
            // names under a cz prefix.
            Xzcq.wxdns = PlayerPrefs.GetFloat("wxdns", Xzcq.wxdns);
            Xzcq.chpts = PlayerPrefs.GetFloat("chpts", Xzcq.chpts);
            Xzcq.tdpxps = PlayerPrefs.GetFloat("tdpxps", Xzcq.tdpxps);
            Xzcq.tdpgxps = PlayerPrefs.GetFloat("tdpgxps", Xzcq.tdpgxps);
            Xzcq.tkpxps = PlayerPrefs.GetFloat("tkpxps", Xzcq.tkpxps);
            Xzcq.tkpgxps = PlayerPrefs.GetFloat("tkpgxps", Xzcq.tkpgxps);
            Xzcq.jjpxps = PlayerPrefs.GetFloat("jjpxps", Xzcq.jjpxps);
            Xzcq.dbpxps = PlayerPrefs.GetFloat("dbpxps", Xzcq.dbpxps);
            Xzcq.tdpdqs = PlayerPrefs.GetFloat("tdpdqs", Xzcq.tdpdqs);
            Xzcq.tdpgdqs = PlayerPrefs.GetFloat("tdpgdqs", Xzcq.tdpgdqs);
            Xzcq.tkpdqs = PlayerPrefs.GetFloat("tkpdqs", Xzcq.tkpdqs);
            Xzcq.tkpgdqs = PlayerPrefs.GetFloat("tkpgdqs", Xzcq.tkpgdqs);
            Xzcq.jjpdqs = PlayerPrefs.GetFloat("jjpdqs", Xzcq.jjpdqs);
            Xzcq.dbpdqs = PlayerPrefs.GetFloat("dbpdqs", Xzcq.dbpdqs);
            Xzcq.cqs = PlayerPrefs.GetFloat("cqs", Xzcq.cqs);
            // Xzcq.xzs is read from the key czs.
            Xzcq.xzs = PlayerPrefs.GetFloat("czs", Xzcq.xzs);



            // Xzjiemian copies of the names above, kept apart from the Xzcq values by the cz
            // prefix on their keys.
            Xzjiemian.wxdns = PlayerPrefs.GetFloat("czwxdns", Xzjiemian.wxdns);
            Xzjiemian.chpts = PlayerPrefs.GetFloat("czchpts", Xzjiemian.chpts);
            Xzjiemian.tdpxps = PlayerPrefs.GetFloat("cztdpxps", Xzjiemian.tdpxps);
            Xzjiemian.tdpgxps = PlayerPrefs.GetFloat("cztdpgxps", Xzjiemian.tdpgxps);
            Xzjiemian.tkpxps = PlayerPrefs.GetFloat("cztkpxps", Xzjiemian.tkpxps);
            Xzjiemian.tkpgxps = PlayerPrefs.GetFloat("cztkpgxps", Xzjiemian.tkpgxps);
            Xzjiemian.jjpxps = PlayerPrefs.GetFloat("czjjpxps", Xzjiemian.jjpxps);
            Xzjiemian.dbpxps = PlayerPrefs.GetFloat("czdbpxps", Xzjiemian.dbpxps);
            Xzjiemian.tdpdqs = PlayerPrefs.GetFloat("cztdpdqs", Xzjiemian.tdpdqs);
            Xzjiemian.tdpgdqs = PlayerPrefs.GetFloat("cztdpgdqs", Xzjiemian.tdpgdqs);
            Xzjiemian.tkpdqs = PlayerPrefs.GetFloat("cztkpdqs", Xzjiemian.tkpdqs);
            Xzjiemian.tkpgdqs = PlayerPrefs.GetFloat("cztkpgdqs", Xzjiemian.tkpgdqs);
            Xzjiemian.jjpdqs = PlayerPrefs.GetFloat("czjjpdqs", Xzjiemian.jjpdqs);
            Xzjiemian.dbpdqs = PlayerPrefs.GetFloat("czdbpdqs", Xzjiemian.dbpdqs);

            // Keys here do not follow field names: shaoxue.sds comes from zsd, Sdcjlq.drs from
            // sdcjsds and Gkcj.drs from gksd.
            shaoxue.sds = PlayerPrefs.GetFloat("zsd", shaoxue.sds);
            Sdcjlq.cjs = PlayerPrefs.GetFloat("sdcjcjs", Sdcjlq.cjs);
            Sdcjlq.drs = PlayerPrefs.GetFloat("sdcjsds", Sdcjlq.drs);
            shaoxue.zdgks = PlayerPrefs.GetFloat("zgk", shaoxue.zdgks);
            Gkcj.cjs = PlayerPrefs.GetFloat("gkcj", Gkcj.cjs);
            Gkcj.drs = PlayerPrefs.GetFloat("gksd", Gkcj.drs);
            shaoxue.zdgks = PlayerPrefs.GetFloat("zgk", shaoxue.zdgks);
            Gkcj.cjs = PlayerPrefs.GetFloat("gkcj", Gkcj.cjs);
            Gkcj.drs = PlayerPrefs.GetFloat("gksd", Gkcj.drs);

            // zy1 uses a fixed default of 0, so without a saved zyy key it is reset to 0 on every
            // call, unlike the reads above that keep the current value.
            zongzhiyuan.zy1 = PlayerPrefs.GetFloat("zyy", 0);
        }



    }



    // Update is called once per frame
    void Update()
    {

    }
}
