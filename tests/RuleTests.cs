/*
 * These tests check the rules the jobs rest on. A snapshot of all holdings must stay unchanged
 * when every buy button is pressed without funds. A slot holds one turret, and a drone stays one
 * object. The medal draw, the lottery and the achievements pay or charge exact amounts and refuse
 * out-of-turn presses. Skills follow their cooldowns, and HUD gold text and boss hp follow fixed
 * formulas. The same Saved and Play steps as the job tests drive the scene.
 */
using System;
using UnityEngine;
using Xunit;

// the rules that the jobs rest on, and their refusals
public class RuleTests : SceneTest
{
    /// <summary>
    /// The currencies, levels, draw count and card counts are gathered in a fixed order.
    /// Assert.Equal on two snapshots then names the index that changed.
    /// </summary>
    static float[] Holdings() => new[]
    {
        zongzhiyuan.Money, zongzhiyuan.Zs, zongzhiyuan.Xzs, zongzhiyuan.jinengdian, Zpsj.zhupaodengji,
        Tdpsjjm.tdpdengjis, Tdpgsjjm.tdpgdengjis, Tkpsjjm.tkpdengjis, Tkpgsjjm.tkpgdengjis, Jjpsjjm.jjpdengjis, Dbpsjjm.dbpdengjis,
        Blpt.dengjis, Fksj.dengjis, Qpqs.dengjis, Hysxan.dengjis, Jnhd.dengjis, Wlsj.dengjis,
        Jgzhili.dengjis, Nljuzhen.dengjis, Lgjz.dengjis, Cfyy.dengjis, Cnyz.dengjis, Sksl.dengjis, Sjgl.dengjis,
        Wxdn.dengjis, Chpt.dengjis, Tdpxp.dengjis, Tdpgxp.dengjis, Tkpxp.dengjis, Tkpgxp.dengjis, Jjpxp.dengjis, Dbpxp.dengjis,
        Tdpdq.dengjis, Tdpgdq.dengjis, Tkpdq.dengjis, Tkpgdq.dengjis, Jjpdq.dengjis, Dbpdq.dengjis, Xzcq.cqs,
        zongzhiyuan.tdpczs, zongzhiyuan.dfczs, Tdpsjjm.tdpczs, zongzhiyuan.dfhl,
    };

    [Fact]
    public void Every_purchase_is_refused_when_short_and_spends_nothing()
    {
        // 99 diamonds is one short of the 100 that a lottery draw costs.
        Saved(("Zs", 99f));
        Play("Kqyx.Kqyxan");
        float[] before = Holdings();
        Play("Zpsj_an.Zpsj_an1", "Sj.Sjff", "Tdpgsj.Tdpgsjff", "Tkpsj.Tkpsjan", "Tkpsjan.Tkpgsjan", "Jjpsjan.Jjpan", "Dbpan.Dbpsjan",
            "Blptsj.Blptsjan", "Fksj_an.Fksj_an1", "Qpsj_an.Qpqsan", "Hysxan.Hysxsj", "Jnhdsj.Jnhdansj", "Wlzzan.Wlzyansj",
            "Gmypy.Gmypyff", "Gmype.Gmypeff", "Gmypsan.Gmypsanff", "Gmypsi.Gmypsiff", "Gmepy.Gmepyff", "Gmepe.Gmepeff",
            "Gmepsan.Gmepsanff", "Gmepsi.Gmepsiff", "Gmjnd.Gmjndff", "Gmxz.Gmxzff", "Ptcj.Cjpt", "Wrjcj.Wrjcjff",
            "Jgzlsj.SJ", "NLjzsj.SJ", "Lgjzsj.SJ", "Cfyyan.SJ", "Cnyzan.SJ", "Skslan.SJ", "Sjglsj.SjglSJ",
            "Xzcq.Xzcqan", "Wxdn.Wxdnsj", "Chpt.Chptsj", "Tdpxp.Tdpxpsj", "Tdpgxp.Tdpgxpsj", "Tkpxp.Tkpxpsj", "Tkpgxp.Tkpgxpsj",
            "Jjpxp.Jjpgxpsj", "Dbpxp.Dbpxpsj", "Tdpdq.Tdpdqsj", "Tdpgdq.Tdpgdqsj", "Tkpdq.Tkpdqsj", "Tkpgdq.Tkpgdqsj",
            "Jjpdq.Jjpdqsj", "Dbpdq.Dbpdqsj", "Tdpjj.Tdpjjff", "Dfjj.Dfjjff", "Tkpgjj.Tkpgjjff", "Ztsjj.Ztsjjff");
        Assert.Equal(before, Holdings());
    }

    [Fact]
    public void A_slot_holds_one_turret_a_kind_stands_once_and_Xiazhen_frees_every_slot()
    {
        Saved(("tdpgczs", 1f), ("tkpczs", 1f), ("jjpczs", 1f), ("dbpczs", 1f));
        Play("Kqyx.Kqyxan", "Bz.Dianji");
        foreach (string slot in new[] { "Zuoyi.Paoxiaoshi", "Zuoer.Ze", "Zuosan.Zuosanff", "Zuosi.Zuosiff" })
        {
            // The panel is hidden before each press, so seeing it again proves that this slot's
            // button opened it.
            scene["Paojiemian"].SetActive(false);
            Play(slot);
            Assert.True(Shown("Paojiemian"), slot);
        }

        // Zuoyi already holds Tiedanpao, so Tiedanpaogai is refused there.
        Play("Zuoyi.Paoxiaoshi", "Tiedanpao.Chuangjiantiedan", "Tiedanpaogai.Chuangjiantiedan");
        Assert.True(Tdpgxz.tdpg == null);
        // Tiedanpao already stands on Zuoyi, so placing it again on Zuoer is refused and yy stays
        // 0.
        Play("Zuoer.Ze", "Tiedanpao.Chuangjiantiedan");
        Assert.Equal(0f, zongzhiyuan.yy);
        Play("Tiedanpaogai.Chuangjiantiedan", "Zuosan.Zuosanff", "Tankepaoshangzhen.Chuangjiantiedan", "Zuosi.Zuosiff", "Jjpsz.Chuangjiantiedan");
        GameObject[] turrets = { Tdpxz.Tdp, Tdpgxz.tdpg, Tkpxz.tkp, Jjpxz.jjp };
        Assert.DoesNotContain(turrets, t => t == null);
        // Four kinds stand on four slots, one counter each.
        Assert.Equal(4f, zongzhiyuan.zy + zongzhiyuan.yy + zongzhiyuan.ze + zongzhiyuan.ye);

        // After Xiazhen, Dbpsz lands on Zuosi, the last slot chosen, so only one counter is set
        // and only Zuosi shows a picture.
        Play("Xiazhen.Xz", "Dbpsz.Chuangjiantiedan");
        Assert.All(turrets, t => Assert.True(t == null));
        Assert.Null(Zuoyi.zytupian.sprite);
        Assert.Null(Zuoer.zetupian.sprite);
        Assert.Null(Zuosan.zstupian.sprite);
        Assert.Equal("diaobaopao", Zuosi.zstupian.sprite.name);
        Assert.Equal(1f, zongzhiyuan.zy + zongzhiyuan.yy + zongzhiyuan.ze + zongzhiyuan.ye);
    }

    [Fact]
    public void The_medal_draw_never_repeats_stops_at_14_and_costs_four_times_more_each_time()
    {
        Saved(("xzs", 1e9f));
        Play("Kqyx.Kqyxan");
        for (int i = 0; i < 14; i++)
        {
            float price = Xzcq.xzs, medals = zongzhiyuan.Xzs;
            // The price is 4^i: 1, 4, 16 and so on, up to 4^13 = 67108864 for the fourteenth draw.
            // 1e9 medals cover all fourteen.
            Assert.Equal((float)Math.Pow(4, i), price);
            Play("Xzcq.Xzcqan");
            Assert.Equal(medals - price, zongzhiyuan.Xzs);
            Assert.Equal(i + 1f, Xzcq.cqs);
        }
        float[] unlocked = { Xzjiemian.wxdns, Xzjiemian.chpts, Xzjiemian.tdpxps, Xzjiemian.tdpgxps, Xzjiemian.tkpxps, Xzjiemian.tkpgxps,
            Xzjiemian.jjpxps, Xzjiemian.dbpxps, Xzjiemian.tdpdqs, Xzjiemian.tdpgdqs, Xzjiemian.tkpdqs, Xzjiemian.tkpgdqs, Xzjiemian.jjpdqs, Xzjiemian.dbpdqs };
        // Every upgrade counter is exactly 1, so no draw repeated one.
        Assert.All(unlocked, u => Assert.Equal(1f, u));

        float left = zongzhiyuan.Xzs;
        // The fifteenth draw is refused: medals and draw count stay as they were.
        Play("Xzcq.Xzcqan");
        Assert.Equal((left, 14f), (zongzhiyuan.Xzs, Xzcq.cqs));
    }

    [Fact]
    public void Each_lottery_draw_spends_exactly_100_diamonds_for_exactly_one_card()
    {
        Saved(("Zs", 4000f));
        Play("Kqyx.Kqyxan");
        for (int i = 1; i <= 20; i++)
        {
            float turrets = TurretCards(), drones = DroneCards();
            Play("Ptcj.Cjpt", "Wrjcj.Wrjcjff");
            // Each round is two draws of 100. After round i, 4000 − 200i is left, down to 0 at
            // round 20.
            Assert.Equal(4000f - i * 200f, zongzhiyuan.Zs);
            Assert.Equal((turrets + 1f, drones + 1f), (TurretCards(), DroneCards()));
        }
    }

    [Fact]
    public void An_achievement_is_refused_before_its_target_and_paid_once_after()
    {
        // Every target is left one short: 99, 49 and nine reincarnations instead of ten.
        Saved(("zsd", 99f), ("zgk", 49f));
        Play("Kqyx.Kqyxan");
        for (int i = 0; i < 9; i++)
            Play("Lhan.Lhff");
        Play("Sdcjlq.Lqcj", "Gkcj.Lqcjgk", "Lhcjlq.Lqcj");
        // All three claims are refused, so the diamonds stay at 1000.
        Assert.Equal(1000f, zongzhiyuan.Zs);

        // The tenth reincarnation meets the target. The claim pays once, and the repeat press adds
        // nothing: 1050.
        Play("Lhan.Lhff", "Lhcjlq.Lqcj", "Lhcjlq.Lqcj");
        Assert.Equal(1050f, zongzhiyuan.Zs);
    }

    [Fact]
    public void A_skill_is_cast_once_per_cooldown_and_its_effect_ends_after_its_time()
    {
        Saved(("Money", 1000000f));
        Play("Kqyx.Kqyxan", "Blptsj.Blptsjan", "Qpsj_an.Qpqsan", "Hysxan.Hysxsj", "Jnhdsj.Jnhdansj");
        string[] casts = { "baoliepaotang.Bltpxg", "Qpqsjn.Qpqs_an", "Hysxjn.Syhysx", "Jnhdjn.Jnhdsx" };
        shaoxue.hp = 1e9f;
        // applied lists, in order, whether Blpt, Qpqs, Hysx and Jnhd took effect. Jnhd is detected
        // by Hdzd.zishen changing reference.
        void Cast(params bool[] applied)
        {
            GameObject nuke = Hdzd.zishen;
            Play(casts);
            Assert.Equal(applied[3], !ReferenceEquals(nuke, Hdzd.zishen));
            Play("wait 1.5");
            Assert.Equal(applied[0], Blpt.xgs == 2f);
            Assert.Equal(applied[1], Qpqsjn.xgs == 2f);
            Assert.Equal(applied[2], GameObject.Find("Zpzs(Clone)") != null);
        }

        Cast(true, true, true, true);
        Play("wait 30");
        Assert.Equal((1f, 1f), (Blpt.xgs, Qpqsjn.xgs));
        // At about 31.5 s the cooldowns are still running, so all four casts are refused.
        Cast(false, false, false, false);
        Play("wait 30");
        // At about 63 s only Blpt's cooldown has ended.
        Cast(true, false, false, false);
        Play("wait 300");
        // At about 365 s all four apply again. Thirty seconds later they are all refused once
        // more.
        Cast(true, true, true, true);
        Play("wait 30");
        Cast(false, false, false, false);
    }

    [Fact]
    public void The_hud_shows_gold_plain_then_in_K_M_and_a_unit_of_its_own_for_each_larger_range()
    {
        Play();
        var hud = Script<zongzhiyuan>();
        // Up to 10000 the gold shows as a plain number. Then K and M are used, and each further
        // step of 100 times takes the next two-letter unit: 2e10 shows as 20ab and 2e12 as 20ac.
        foreach (var (gold, shown) in new[] { (9999f, "9999"), (10000f, "10000"), (12345f, "12.345K"), (2500000f, "2.5M"),
                     (2e10f, "20ab"), (2e12f, "20ac"), (2e14f, "20ad"), (2e16f, "20ae") })
        {
            zongzhiyuan.Money = gold;
            // The wait gives the HUD a frame to rewrite the text after the direct change.
            Play("wait 0.02");
            Assert.Equal(shown, hud.Moneyxian.text);
        }
    }

    [Fact]
    public void The_boss_hp_rises_by_a_power_every_50_levels()
    {
        foreach (float level in new[] { 50f, 51f, 100f, 101f })
        {
            // The saved level is one below the level the boss must reach on load.
            Saved(("guanshu", (int)level - 1));
            Load();
            Assert.Equal(level, shaoxue.guanshuyi);
            float hp = level * level;
            // One extra power of the level is added per full 50 levels passed. For 50, hp is 2500.
            // For 51 and 100 it is level³. For 101 it is 101⁴, since the tiers at 50 and 100 are
            // both below 101.
            for (int tier = 50; tier < level; tier += 50)
                hp *= level;
            Assert.Equal(hp, shaoxue.hp);
        }
    }

    [Fact]
    public void A_drone_is_put_up_once_until_another_one_replaces_it()
    {
        Saved(allDrones);
        Play("Kqyx.Kqyxan");
        GameObject previous = null;
        foreach (var (button, drone) in new (string, Func<GameObject>)[]
                 {
                     ("Jxsz.Szjx", () => Wrjjx.zishen), ("Zcsz.Szjx", () => Wrjzc.zishen), ("Szwl.Szjx", () => Wrjwl.zishen),
                     ("Szyjs.Szjx", () => Wrjyjs.zishen), ("Szfd.Szjx", () => Wrjfd.zishen), ("Szyt.Szjx", () => Wrjyt.zishen),
                     ("Szzts.Szjx", () => Wrjts.zishen), ("Dfsz.Cjdf", () => Dfwrj.zishen), ("Qqsz.Cjdf", () => Qqwrj.zishen),
                     ("Jxsz.Szjx", () => Wrjjx.zishen),
                 })
        {
            Play(button);
            GameObject first = drone();
            // Pressing the same button a second time must keep the same drone object.
            Play(button);
            Assert.True(first != null && drone() == first, button);
            // The drone from the previous pass must have been destroyed by this deploy. Jx comes
            // last to show it can be put up again after another drone.
            Assert.True(previous == null, button);
            previous = first;
        }
    }
}
