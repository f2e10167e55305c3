/*
 * Each test plays one job through the scene. It seeds saved values with Saved, then drives the
 * scene with Play steps. A step is either an Object.Method button press or "tap", "wait" seconds
 * or "axis" holds. The test then reads the game's static fields, panel visibility through Shown
 * and component texts through Script. The game's state lives in static fields that several tests
 * read, so each test saves or sets every value its assertions rely on.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// one short test per job of ../shared/jobs.md, played through the scene as a player would
public class JobTests : SceneTest
{
    /// <summary>
    /// These are the panels that the start button must all hide. They are checked one by one with
    /// the panel name as the message, so a failure reports which panel stayed up.
    /// </summary>
    static readonly string[] startPanels = { "Kqyxjiemian", "Cjjiemian", "Zcjm", "Wrjjm", "Xzjiemian", "Tfjiemian", "Benshen", "Lhjm", "Scjiemian" };

    [Fact]
    public void Job01_start_closes_the_start_panels_and_loads_the_saved_game()
    {
        // Each saved key gets a value of its own, so every assertion below ties one key to one
        // loaded field.
        Saved(("guanshus", 7), ("Money", 500f), ("Zs", 30f), ("zpdj", 3f), ("tkpczs", 2f));
        Play("Kqyx.Kqyxan");
        foreach (string panel in startPanels)
            Assert.False(Shown(panel), panel);
        Assert.Equal(7, EnemySpawner.guanshu);
        Assert.Equal(500f, zongzhiyuan.Money);
        Assert.Equal(30f, zongzhiyuan.Zs);
        Assert.Equal(3f, Zpsj.zhupaodengji);
        Assert.Equal(2f, zongzhiyuan.tkpczs);
    }

    [Fact]
    public void Job02_progress_saved_at_a_kill_comes_back_in_a_new_run()
    {
        Saved(("Zs", 2000f));
        // The steps start the game, buy medals, buy one Tdpdq upgrade and two Tkpdq upgrades, then
        // tap twice with waits. That run ends with sds at 2.
        Play("Kqyx.Kqyxan", "Gmxz.Gmxzff", "Tdpdq.Tdpdqsj", "Tkpdq.Tkpdqsj", "Tkpdq.Tkpdqsj", "tap", "wait 1.5", "tap", "wait 2.5");
        Assert.Equal(2f, shaoxue.sds);
        // The run is quit before reloading, so the checks below read what the reload brought back.
        host.Quit();

        // a kill saves the totals with its own reward
        Load();
        Play("Kqyx.Kqyxan");
        Assert.Equal(2, EnemySpawner.guanshu);
        Assert.Equal(2f, shaoxue.sds);
        Assert.Equal(2f, shaoxue.zdgks);
        Assert.Equal(1f + 2f, zongzhiyuan.Money);
        Assert.Equal(1000f, zongzhiyuan.Zs);
        // The medal total is traced as follows: Gmxz leaves 1000, the one Tdpdq upgrade takes 1,
        // and the two Tkpdq upgrades take 1 and then 10, which leaves 988.
        Assert.Equal(1000f - 1f - 1f - 10f, zongzhiyuan.Xzs);
        Assert.Equal(1f, Tdpdq.dengjis);
        Assert.Equal(2f, Tkpdq.dengjis);
    }

    [Fact]
    public void Job03_a_killed_boss_pays_and_the_next_wave_brings_a_stronger_one()
    {
        // Level 12 sits just below a change of boss model: the boss shown is guai10, and the next
        // one, at level 13, is guai20.
        Saved(("guanshus", 12));
        Play("Kqyx.Kqyxan", "Gmjnd.Gmjndff", "Cfyyan.SJ");
        GameObject first = shaoxue.zishen;
        Assert.Equal("guai10(Clone)", first.name);
        // The boss starts at 1 hp here, so a single tap is enough to kill it.
        Assert.Equal(1f, shaoxue.hp);

        Play("tap", "wait 1.2");
        // Unity's == reports a destroyed GameObject as null, which is how the kill is detected.
        Assert.True(first == null);
        // The expected gold is written as 1 × 2, with the Cfyyan talent bought at the start of the
        // test.
        Assert.Equal(1f * 2f, zongzhiyuan.Money);
        Assert.Equal(1f, shaoxue.sds);
        Assert.Equal(1f, shaoxue.zdgks);
        Assert.Equal(100f, Sorpl.money);

        Play("wait 1");
        Assert.Equal("guai20(Clone)", shaoxue.zishen.name);
        Assert.Equal(13f, shaoxue.guanshuyi);
        // Below level 50 the boss hp is the square of the level: 13 × 13 = 169.
        Assert.Equal(13f * 13f, shaoxue.hp);
    }

    [Fact]
    public void Job04_a_tap_fires_a_shell_that_takes_the_cannon_attack_off_the_boss()
    {
        Play("Kqyx.Kqyxan", "Gjjmkq.GJjmkq");
        Assert.True(Shown("Benshen"));
        // Closing this panel must set the cannon running, and the tap below relies on that.
        Play("Gjjiemiangb.Gbgjjm");
        Assert.False(Shown("Benshen"));
        Assert.True(dapao.yunxing);

        // The hp is set high so that the one shell takes off exactly Zpgj and the boss survives to
        // be measured.
        shaoxue.hp = 1000f;
        Play("tap", "wait 1.5");
        Assert.Equal(1000f - zongzhiyuan.Zpgj, shaoxue.hp);
    }

    [Fact]
    public void Job05_the_hud_shows_the_totals()
    {
        Saved(("Zs", 1500f), ("Money", 250f));
        // With 1500 saved diamonds, the Gmjnd buy leaves the 500 shown, and the same buy brings
        // the 1000 skill points that Dingbu shows.
        Play("Kqyx.Kqyxan", "Gmjnd.Gmjndff", "Zhan.Kqcj");
        var hud = Script<zongzhiyuan>();
        Assert.Equal("250", hud.Moneyxian.text);
        Assert.Equal("500", hud.Zhuanshixian.text);
        Assert.Equal("1", hud.xuetiao.text);
        Assert.Equal("关卡：1", hud.guanshu.text);
        Assert.Equal("1000", Script<Dingbu>().dianshu.text);
        Assert.Equal("500", Script<Geti>().zsxs.text);
        Assert.Equal("500", Script<Cjjiemian>().zuanshi.text);
        // Sorpl and Xianxian must hold the very same Text object, so Assert.Same checks the
        // reference, not equal content.
        Assert.Same(Sorpl.text, Xianxian.text);
        Assert.StartsWith("$", Sorpl.text.text);

        // This one click must close both DIanjian and Geti.
        Play("DIanjian.Click");
        Assert.False(Shown("DIanjian"));
        Assert.False(Shown("Geti"));
    }

    [Fact]
    public void Job06_the_cannon_upgrade_pays_its_price_and_raises_the_level()
    {
        Saved(("Money", 100f));
        // The 100 saved gold pays the 10-gold upgrade to level 2. The panel then shows 40 as the
        // next price and the new damage of 22.
        Play("Kqyx.Kqyxan", "Zpsj_an.Zpsj_an1", "wait 0.1");
        Assert.Equal(90f, zongzhiyuan.Money);
        Assert.Equal(2f, Zpsj.zhupaodengji);
        var panel = Script<Zpsj>();
        Assert.Equal("LV:2", panel.dengji.text);
        Assert.Equal("40", panel.jinqian.text);
        Assert.Equal("伤害:" + zongzhiyuan.Zpgj, panel.xiaoguo.text);
        Assert.Equal(22f, zongzhiyuan.Zpgj);
    }

    [Fact]
    public void Job07_turrets_are_placed_on_the_chosen_slots_and_taken_down()
    {
        // A single saved Tiedanpaogai card makes that kind's button show. Tankepaoshangzhen has no
        // saved card, so its button must stay hidden.
        Saved(("tdpgczs", 1f));
        Play("Kqyx.Kqyxan", "Zuoyi.Paoxiaoshi", "Bz.Dianji");
        Assert.True(Shown("Paojiemian"));
        Assert.True(Shown("Zrjiemian"));
        Assert.True(Shown("Tiedanpaogai"));
        Assert.False(Shown("Tankepaoshangzhen"));

        // Tiedanpao goes on Zuoyi, then Zuoer is chosen and gets Tiedanpaogai.
        Play("Tiedanpao.Chuangjiantiedan", "Zuoer.Ze", "Tiedanpaogai.Chuangjiantiedan");
        GameObject tdp = Tdpxz.Tdp, tdpg = Tdpgxz.tdpg;
        Assert.Equal(Script<Zuoyi>().zuoyi.position.ToString(), tdp.transform.position.ToString());
        // Positions and rotations are compared through Unity's rounded ToString, so float noise
        // does not fail exact equality. The two slots face 25° and 155°.
        Assert.Equal(Quaternion.Euler(0f, 25f, 0f).ToString(), tdp.transform.rotation.ToString());
        Assert.Equal(Quaternion.Euler(0f, 155f, 0f).ToString(), tdpg.transform.rotation.ToString());
        Assert.Equal("tiedanpao", Zuoyi.zytupian.sprite.name);
        Assert.Equal("tiedanpaogai", Zuoer.zetupian.sprite.name);

        // Xiazhen takes both turrets down and Guanbi closes the panel. Everything below checks
        // that slots, counters and pictures return to empty.
        Play("Xiazhen.Xz", "Guanbi.Gb");
        Assert.True(tdp == null && tdpg == null);
        Assert.Null(Zuoyi.zytupian.sprite);
        Assert.Null(Zuoer.zetupian.sprite);
        Assert.Equal(0, Tiedanpao.tdps + Tiedanpaogai.tdpgs);
        Assert.Equal(0f, zongzhiyuan.zy + zongzhiyuan.yy);
        Assert.False(Shown("Zrjiemian"));
    }

    [Fact]
    public void Job08_each_turret_kind_takes_its_attack_off_the_boss()
    {
        // the interval medals bring every kind down to a shot a second
        Saved(("tdpgczs", 1f), ("tkpczs", 1f), ("tkpgczs", 1f), ("jjpczs", 1f), ("dbpczs", 1f),
            ("tdpdqxg", 4f), ("tdpgdqxg", 4.5f), ("tkpdqxg", 5f), ("jjpdqxg", 6f), ("dbpdqxg", 3.8f));
        Play("Kqyx.Kqyxan");
        foreach (var (kind, attack) in new (string, Func<float>)[]
                 {
                     ("Tiedanpao", () => zongzhiyuan.Tdpgj), ("Tiedanpaogai", () => zongzhiyuan.Tdpggj),
                     ("Tankepaoshangzhen", () => zongzhiyuan.Tkpgj), ("Tkpgsz", () => zongzhiyuan.Tkpggj),
                     ("Jjpsz", () => zongzhiyuan.Jjpgj), ("Dbpsz", () => zongzhiyuan.Dbpgj),
                 })
        {
            // Each pass chooses Zuosan, opens the panel with Bz and places one kind there.
            Play("Zuosan.Zuosanff", "Bz.Dianji", kind + ".Chuangjiantiedan");
            // The hp is reset after placing, so only the shots of this pass are counted.
            shaoxue.hp = 100000f;
            // The turret fires for 2.5 s, then Xiazhen takes it down, and the 2 s wait lets shells
            // already in flight land. The test expects exactly three hits from this window.
            Play("wait 2.5", "Xiazhen.Xz", "wait 2");
            // attack is read through its Func after the shots, so it uses the attack value as it
            // stands at that moment.
            Assert.Equal(100000f - 3 * attack(), shaoxue.hp);
        }

        // a shot that misses is gone after its 5 s: the boss steps off and comes back later
        Vector3 stand = shaoxue.zishen.transform.position;
        // Lifting the boss 1000 units keeps the shell from ever reaching it.
        shaoxue.zishen.transform.position = stand + new Vector3(0f, 1000f, 0f);
        // The 5.5 s wait outlasts the shell's 5 s life, so the shell must be gone before the boss
        // is put back.
        Play("Zuosan.Zuosanff", "Bz.Dianji", "Tkpgsz.Chuangjiantiedan", "Xiazhen.Xz", "wait 5.5");
        shaoxue.zishen.transform.position = stand;
        shaoxue.hp = 100000f;
        Play("wait 0.5");
        // The hp is unchanged, which proves that no stray shell struck the boss after it returned.
        Assert.Equal(100000f, shaoxue.hp);
    }

    [Fact]
    public void Job09_turret_upgrades_pay_gold_and_raise_the_level()
    {
        // A million gold means no upgrade is refused. One card of each kind makes the matching
        // tabs show.
        Saved(("Money", 1000000f), ("tdpgczs", 1f), ("tkpczs", 1f), ("tkpgczs", 1f), ("jjpczs", 1f), ("dbpczs", 1f));
        Play("Kqyx.Kqyxan", "Psjjmkq.Psjkqan");
        Assert.True(Shown("Psjjm"));
        foreach (string tab in new[] { "Tdpan2", "Tkpan1", "Tkpan2", "Jjpan1", "Dbpan1" })
            Assert.True(Shown(tab), tab);

        // Tkp is opened and bought once here, so the second Tkp buy below takes it to level 3.
        Play("Tkpan1.Tkpxs", "Tkpsj.Tkpsjan");
        Assert.True(Shown("Tkpsjjm"));
        Assert.False(Shown("Tdpsjjm"));
        Assert.Equal("等级：2", Script<Tkpsjjm>().tkpdengji.text);

        Play("Tdpan1.Tdpxs", "Sj.Sjff", "Tdpan2.Tdpgxs", "Tdpgsj.Tdpgsjff", "Tkpan2.Tkpgxs", "Tkpsjan.Tkpgsjan",
            "Jjpan1.Jjpxs", "Jjpsjan.Jjpan", "Tkpan1.Tkpxs", "Tkpsj.Tkpsjan", "Dbpan1.Dbpxs", "Dbpan.Dbpsjan");
        // each buy pays the cost that its tab shows, the next level's
        Assert.Equal(1000000f - (40f + 200f + 300f + 2000f + 10000f + 450f + 30000f), zongzhiyuan.Money);
        // Every kind ends at level 2 except Tkp, which was bought twice and is at 3.
        Assert.Equal(new[] { 2f, 2f, 3f, 2f, 2f, 2f }, new[] { Tdpsjjm.tdpdengjis, Tdpgsjjm.tdpgdengjis, Tkpsjjm.tkpdengjis,
            Tkpgsjjm.tkpgdengjis, Jjpsjjm.jjpdengjis, Dbpsjjm.dbpdengjis });
        Assert.True(Shown("Dbpsjjm"));
        Assert.Equal("等级：2", Script<Dbpsjjm>().dbpdengji.text);
        // Forcing level 99 checks the large-price text. The short wait gives the panel a frame to
        // rewrite its price from the new level.
        Dbpsjjm.dbpdengjis = 99;
        Play("wait 0.02");
        Assert.Equal("需要：1.5M金币", Script<Dbpsjjm>().suoxu.text);
        Play("Tkpan1.Tkpxs");
        Tkpsjjm.tkpdengjis = 99;
        Play("wait 0.02");
        Assert.Equal("需要：15K金币", Script<Tkpsjjm>().xuyao.text);

        Play("Sjgb.Sjjmgb");
        Assert.False(Shown("Psjjm"));
    }

    [Fact]
    public void Job10_a_spare_card_raises_a_turret_growth()
    {
        // Two cards are saved per kind. Each press below spends one and raises that kind's growth.
        Saved(("tdpczs", 2f), ("tdpgczs", 2f), ("tkpczs", 2f), ("tkpgczs", 2f), ("jjpczs", 2f), ("dbpczs", 2f));
        Play("Kqyx.Kqyxan", "Jjan.Kqjj");
        foreach (string panel in new[] { "Jjjm", "Tdpgjjjm", "Jjjmtkp", "Jjjmtkpg", "Jjjmjjp", "Jjjmdbp" })
            Assert.True(Shown(panel), panel);
        Assert.False(Shown("Jjjmqq"));

        Play("Tdpjj.Tdpjjff", "Tdpgjj.Tdpgjjff", "Tkpjj.Tkpjjff", "Tkpgjj.Tkpgjjff", "Jjpjj.Jjpjjff", "Dbpjj.Dbpjjff");
        Assert.Equal(new[] { 1f, 1f, 1f, 1f, 1f, 1f }, new[] { zongzhiyuan.tdpczs, zongzhiyuan.tdpgczs, zongzhiyuan.tkpczs,
            zongzhiyuan.tkpgczs, zongzhiyuan.jjpczs, zongzhiyuan.dbpczs });
        // After one card, the growths are 2, 4, 6, 10, 14 and 20 in the kind order listed.
        Assert.Equal(new[] { 2f, 4f, 6f, 10f, 14f, 20f }, new[] { Tdpsjjm.tdpczs, Tdpgsjjm.tdpgczs, Tkpsjjm.tkpczs,
            Tkpgsjjm.tkpgczs, Jjpsjjm.jjpczs, Dbpsjjm.dbpczs });

        Play("Sjan.Sjkqan");
        Assert.False(Shown("Jjjm"));
    }

    [Fact]
    public void Job11_the_drone_panel_shows_the_owned_drones_tabs()
    {
        Saved(allDrones);
        Play("Kqyx.Kqyxan", "Wrjkq.Kqwrjjmff");
        Assert.True(Shown("Wrjjm"));
        string[] panels = { "Dfjm", "Qqjm", "Jxxs", "Zcxs", "Wlxs", "Yjsxs", "Fdxs", "Ytxs", "Ztsxs" };
        string[] tabs = { "Dfan.Dfff", "Qqan.Qqff", "Jxan.Jxff", "Zcan.Zcff", "Wlan.Wlff", "Yjsan.Yjsff", "Fdan.Fdff", "Ytan.Ytff", "Ztsan.Ztsff" };
        // For each tab pressed, its own panel must show and every other panel must be hidden. The
        // i == j comparison expects true only for the matching pair.
        for (int i = 0; i < tabs.Length; i++)
        {
            Play(tabs[i]);
            for (int j = 0; j < panels.Length; j++)
                Assert.Equal(i == j, Shown(panels[j]));
        }
        Assert.Equal("火力：主炮攻击X70", Script<Ytxs>().huoli.text);

        Play("Gbwrjjm.Gbwrjjman");
        Assert.False(Shown("Wrjjm"));
    }

    [Fact]
    public void Job12_a_deployed_drone_replaces_the_others_and_its_shots_take_its_attack()
    {
        Saved(allDrones);
        // The second Saved call adds dfhl on top of allDrones.
        Saved(("dfhl", 2f));
        Play("Kqyx.Kqyxan");
        // previous holds the drone of the last pass. Each new deploy must destroy it, so it must
        // compare as null.
        GameObject previous = null;
        foreach (var (button, drone, attack) in new (string, Func<GameObject>, Func<float>)[]
                 {
                     ("Dfsz.Cjdf", () => Dfwrj.zishen, () => zongzhiyuan.dfzgj), ("Qqsz.Cjdf", () => Qqwrj.zishen, () => zongzhiyuan.qqzgj),
                     ("Jxsz.Szjx", () => Wrjjx.zishen, () => zongzhiyuan.jxzgj), ("Zcsz.Szjx", () => Wrjzc.zishen, () => zongzhiyuan.zczgj),
                     ("Szwl.Szjx", () => Wrjwl.zishen, () => zongzhiyuan.wlzgj), ("Szyjs.Szjx", () => Wrjyjs.zishen, () => zongzhiyuan.yjszgj),
                     ("Szfd.Szjx", () => Wrjfd.zishen, () => zongzhiyuan.fdzgj), ("Szyt.Szjx", () => Wrjyt.zishen, () => zongzhiyuan.ytzgj),
                     ("Szzts.Szjx", () => Wrjts.zishen, () => zongzhiyuan.ztszgj),
                 })
        {
            Play(button);
            // The huge hp keeps the boss alive. The one-second wait must bring exactly one shot of
            // this drone's attack.
            shaoxue.hp = 1e9f;
            Play("wait 1");
            Assert.True(drone() != null, button);
            Assert.True(previous == null, button);
            Assert.Equal(1e9f - attack(), shaoxue.hp);
            previous = drone();
        }
    }

    [Fact]
    public void Job13_a_spare_card_raises_a_drone_fire_power_and_trait()
    {
        // Two cards are saved per drone kind. Each Jj press spends one, as ztsczs falling to 1
        // shows.
        Saved(("dfczs", 2f), ("qqczs", 2f), ("jxczs", 2f), ("zcczs", 2f), ("wlczs", 2f), ("yjsczs", 2f), ("fdczs", 2f), ("ytczs", 2f), ("ztsczs", 2f));
        Play("Kqyx.Kqyxan", "Dfjj.Dfjjff", "Qqjj.Qqjjff", "Jxjj.Jxjjff", "Zcjj.Zcjjff", "Wljj.Wljjff", "Yjsjj.Yjsjjff",
            "Fdjj.Fdjjff", "Ytjj.Ytjjff", "Ztsjj.Ztsjjff");
        // Fire power and trait rise by the same amounts: 2, 6, 10, 14, 20, 60, 100, 140 and 200.
        Assert.Equal(new[] { 2f, 6f, 10f, 14f, 20f, 60f, 100f, 140f, 200f }, new[] { zongzhiyuan.dfhl, zongzhiyuan.qqhl,
            zongzhiyuan.jxhl, zongzhiyuan.zchl, zongzhiyuan.wlhl, zongzhiyuan.yjshl, zongzhiyuan.fdhl, zongzhiyuan.ythl, zongzhiyuan.ztshl });
        Assert.Equal(new[] { 2f, 6f, 10f, 14f, 20f, 60f, 100f, 140f, 200f }, new[] { zongzhiyuan.dftx, zongzhiyuan.qqtx,
            zongzhiyuan.jxtx, zongzhiyuan.zctx, zongzhiyuan.wltx, zongzhiyuan.yjstx, zongzhiyuan.fdtx, zongzhiyuan.yttx, zongzhiyuan.ztstx });
        Assert.Equal(1f, zongzhiyuan.ztsczs);
        Assert.Equal("成长：200", Script<Ztsjj>().czs.text);
    }

    [Fact]
    public void Job14_a_lottery_turns_100_diamonds_into_one_card_with_a_popup()
    {
        Play("Kqyx.Kqyxan");
        // The card totals are taken before drawing, so each draw must add exactly one card.
        float turrets = TurretCards(), drones = DroneCards();
        string[] popups = { "Hdtdp", "Hdtdpg", "Hdtkp", "Hdtkpg", "Hdjjp", "Hddbp", "Hddf", "Hdqq", "Hdjx", "Hdzc", "Hdwl", "Hdyjs", "Hdfd", "Hdyt", "Hdzts" };

        Play("Ptcj.Cjpt");
        Assert.Equal(900f, zongzhiyuan.Zs);
        Assert.Equal(turrets + 1f, TurretCards());
        // Assert.Single with Shown as the predicate demands exactly one popup on screen.
        Assert.Single(popups, Shown);
        Play("Wrjcj.Wrjcjff");
        Assert.Equal(800f, zongzhiyuan.Zs);
        Assert.Equal(drones + 1f, DroneCards());
        // The second draw leaves two popups up at once. Three seconds later none may remain.
        Assert.Equal(2, Array.FindAll(popups, Shown).Length);

        Play("wait 3");
        Assert.DoesNotContain(popups, Shown);
    }

    [Fact]
    public void Job15_the_shop_sells_cards_skill_points_and_medals_for_diamonds()
    {
        // 4850 diamonds pay exactly for the ten buys, which is why the total must end at 0.
        Saved(("Zs", 4850f));
        Play("Kqyx.Kqyxan", "Kqscjiemian.Kqscff");
        Assert.True(Shown("Scjiemian"));
        Play("Gmypy.Gmypyff", "Gmype.Gmypeff", "Gmypsan.Gmypsanff", "Gmypsi.Gmypsiff", "Gmepy.Gmepyff", "Gmepe.Gmepeff",
            "Gmepsan.Gmepsanff", "Gmepsi.Gmepsiff", "Gmjnd.Gmjndff", "Gmxz.Gmxzff");
        Assert.Equal(0f, zongzhiyuan.Zs);
        Assert.Equal(new[] { 2f, 1f, 1f, 1f, 2f, 1f, 1f, 1f }, new[] { zongzhiyuan.tdpczs, zongzhiyuan.tdpgczs, zongzhiyuan.tkpczs,
            zongzhiyuan.jjpczs, zongzhiyuan.dfczs, zongzhiyuan.qqczs, zongzhiyuan.yjsczs, zongzhiyuan.ztsczs });
        Assert.Equal(1000f, zongzhiyuan.jinengdian);
        Assert.Equal(1000f, zongzhiyuan.Xzs);
        Assert.Equal("0", Script<Gmdban>().zuanshi.text);

        Play("Gmdban.Gbscdban");
        Assert.False(Shown("Scjiemian"));
    }

    [Fact]
    public void Job16_learnt_skills_apply_their_effect_for_their_time_and_come_back_after_the_cooldown()
    {
        Saved(("Money", 1000000f));
        string[] skills = { "baoliepaotang", "Fksjjn", "Qpqsjn", "Hysxjn", "Jnhdjn", "Wlzz" };
        Play("Kqyx.Kqyxan");
        Assert.DoesNotContain(skills, Shown);
        Play("Blptsj.Blptsjan", "Fksj_an.Fksj_an1", "Qpsj_an.Qpqsan", "Hysxan.Hysxsj", "Jnhdsj.Jnhdansj", "Wlzzan.Wlzyansj");
        // The six skills cost 1000 gold each: 1000000 − 6000.
        Assert.Equal(1000000f - 6 * 1000f, zongzhiyuan.Money);
        foreach (string skill in skills)
            Assert.True(Shown(skill), skill);

        shaoxue.hp = 1e9f;
        // The Jnhd cast must deal 20 × Zpgj within 1.5 s.
        Play("Jnhdjn.Jnhdsx", "wait 1.5");
        Assert.Equal(1e9f - zongzhiyuan.Zpgj * 20f, shaoxue.hp);

        string[] casts = { "baoliepaotang.Bltpxg", "Blzstupian.Bltp_xg", "Fksjjn.Fksja_n", "Qpqsjn.Qpqs_an", "Hysxjn.Syhysx", "Wlzz.Wlzysx" };
        Play(casts);
        Play("wait 1");
        // These are the effect values while the skills are active. They return to 1, 0, 1 and 1
        // once their 30 s have passed.
        Assert.Equal((2f, 0.1f, 2f, 2f), (Blpt.xgs, Fksjjn.jg, Qpqsjn.xgs, Wlzz.wrjxgs));
        Assert.Equal(2f + 10f * 2f, zongzhiyuan.Zpgj);
        Assert.NotNull(GameObject.Find("Zpzs(Clone)"));
        // One second after the cast, the fill must still be between 0.9 and 1.
        Assert.InRange(Script<Qpqsjn>().zishen.fillAmount, 0.9f, 1f);

        Play("wait 30");
        Assert.Equal((1f, 0f, 1f, 1f), (Blpt.xgs, Fksjjn.jg, Qpqsjn.xgs, Wlzz.wrjxgs));
        Assert.Null(GameObject.Find("Zpzs(Clone)"));

        // More than 360 s after the first casts, every cooldown has run out, so the same casts
        // must apply again.
        Play("wait 330");
        Play(casts);
        Assert.Equal((2f, 0.1f, 2f, 2f), (Blpt.xgs, Fksjjn.jg, Qpqsjn.xgs, Wlzz.wrjxgs));
    }

    [Fact]
    public void Job17_talents_cost_skill_points_at_a_rising_price()
    {
        Saved(("Zs", 1000f));
        // Gmjnd turns the 1000 saved diamonds into 1000 skill points for the talents below.
        Play("Kqyx.Kqyxan", "Gmjnd.Gmjndff", "Kqtfjm.Kqtfff");
        Assert.True(Shown("Tfjiemian"));
        Play("Jgzlsj.SJ", "NLjzsj.SJ", "Lgjzsj.SJ", "Cfyyan.SJ", "Cnyzan.SJ", "Skslan.SJ", "Sjglsj.SjglSJ");
        // The talents cost 1, 20, 30, 40, 50, 60 and 70, which totals 271 and leaves 729. The next
        // price becomes 80.
        Assert.Equal(1000f - (1f + 20f + 30f + 40f + 50f + 60f + 70f), zongzhiyuan.jinengdian);
        Assert.Equal(80f, zongzhiyuan.jinengxuqius);
        Assert.Equal((2f, 2f, 0.01f, 2f, 1f, 0.5f, 0.5f), (Jgzhili.xiaoguos, Nljuzhen.xiaoguos, Lgjz.xiaoguos, Cfyy.xiaoguos,
            Cnyz.xiaoguos, Sksl.xiaoguos, Sjgl.xiaoguos));
        Assert.Equal(2f, zongzhiyuan.jinqianbeishu);
        Assert.Equal("主炮攻击X2", Script<Jgzhili>().shuoming.text);
        Assert.Equal("LV:1", Script<Sjgl>().dengji.text);
        Play("wait 2");
        Assert.Equal((30.5f, 30.5f, 30.5f, 0.3f + 0.5f), (baoliepaotang.jncxsj, Qpqsjn.sj, Fksjjn.sj, Hysxjn.sj));

        Play("Tfgb.Tfgban");
        Assert.False(Shown("Tfjiemian"));
    }

    [Fact]
    public void Job18_a_medal_draw_unlocks_an_upgrade_and_upgrades_pay_medals()
    {
        // Gmxz gives 1000 medals, and the first draw costs 1. That leaves 999, with the next draw
        // priced at 4 and one draw counted.
        Play("Kqyx.Kqyxan", "Gmxz.Gmxzff", "Xzkq.Xzkqan", "Xzcq.Xzcqan", "wait 0.1");
        Assert.True(Shown("Xzjiemian"));
        Assert.Equal((999f, 4f, 1f), (zongzhiyuan.Xzs, Xzcq.xzs, Xzcq.cqs));
        string[] shown = Array.FindAll(new[] { "Wxdnzs", "Chptzs", "Tdpxpzs", "Tdpgxpzs", "Tkpxpzs", "Tkpgxpzs", "Jjpxpzs", "Dbpxpzs",
            "Tdpdqzs", "Tdpgdqzs", "Tkpdqzs", "Tkpgdqzs", "Jjpdqzs", "Dbpdqzs" }, Shown);
        // Exactly one upgrade is unlocked by the single draw.
        Assert.Single(shown);

        // All fourteen buttons are pressed and each takes one medal: 999 − 14 = 985.
        Play("Wxdn.Wxdnsj", "Chpt.Chptsj", "Tdpxp.Tdpxpsj", "Tdpgxp.Tdpgxpsj", "Tkpxp.Tkpxpsj", "Tkpgxp.Tkpgxpsj", "Jjpxp.Jjpgxpsj",
            "Dbpxp.Dbpxpsj", "Tdpdq.Tdpdqsj", "Tdpgdq.Tdpgdqsj", "Tkpdq.Tkpdqsj", "Tkpgdq.Tkpgdqsj", "Jjpdq.Jjpdqsj", "Dbpdq.Dbpdqsj");
        Assert.Equal(999f - 14f, zongzhiyuan.Xzs);
        Assert.Equal(new[] { 2f, 2f, 2f, 2f, 2f, 2f, 2f, 2f }, new[] { Wxdn.xiaoguos, Chpt.xiaoguos, Tdpxp.xiaoguos, Tdpgxp.xiaoguos,
            Tkpxp.xiaoguos, Tkpgxp.xiaoguos, Jjpxp.xiaoguos, Dbpxp.xiaoguos });
        Assert.Equal(new[] { 0.01f, 0.01f, 0.01f, 0.01f, 0.01f, 0.01f }, new[] { Tdpdq.xiaoguos, Tdpgdq.xiaoguos, Tkpdq.xiaoguos,
            Tkpgdq.xiaoguos, Jjpdq.xiaoguos, Dbpdq.xiaoguos });
        Assert.Equal("10", Script<Dbpdq>().xuqiu.text);

        Play("Xzjmgb.Xzjiemiangb");
        Assert.False(Shown("Xzjiemian"));
    }

    [Fact]
    public void Job19_reincarnation_trades_the_level_for_medals()
    {
        Saved(("guanshus", 5), ("Money", 1000f));
        // Starting at saved level 5, one tap kills the boss and reaches level 6.
        Play("Kqyx.Kqyxan", "tap", "wait 2.5");
        Assert.Equal(6f, shaoxue.guanshuyi);
        GameObject boss = shaoxue.zishen;

        Play("Lhan.Lhff");
        Assert.True(Shown("Lhjm"));
        Assert.Equal(1f, zongzhiyuan.lhs);
        // The medals offered match the level reached, 6.
        Assert.Equal("6", Script<Lhjm>().huodes.text);
        Assert.Equal("6", Script<Lunhui>().xzs.text);

        // Accepting sets the medals to 6 and the gold to 0, removes the boss, and after a second
        // starts again at level 2.
        Play("Hd.Sh");
        Assert.Equal((6f, 0f), (zongzhiyuan.Xzs, zongzhiyuan.Money));
        Assert.False(Shown("Lhjm"));
        Assert.True(boss == null);
        Play("wait 1");
        Assert.Equal(2f, shaoxue.guanshuyi);
    }

    [Fact]
    public void Job20_achievements_pay_diamonds_once_their_target_is_reached()
    {
        // zsd 100 and zgk 50 meet two targets, and ten reincarnations meet the third. Each pays
        // 50: 1000 + 150 = 1150.
        Saved(("zsd", 100f), ("zgk", 50f));
        Play("Kqyx.Kqyxan", "Zhan.Kqcj", "Kqcjjm.Kqcjjman");
        Assert.True(Shown("Cjjiemian") && Shown("Cjjmbs"));

        Play("Sdcjlq.Lqcj", "Gkcj.Lqcjgk");
        for (int i = 0; i < 10; i++)
            Play("Lhan.Lhff");
        Play("Lhcjlq.Lqcj");
        Assert.Equal(1000f + 3 * 50f, zongzhiyuan.Zs);
        // After a claim, each target moves up: 100 becomes 200 and 50 becomes 100.
        Assert.Equal((200f, 100f), (Sdcjlq.drs, Gkcj.drs));
        Assert.Equal("总轮回次数50!", Script<Lhcjlq>().cjxs.text);
        // Raising zdgks to 400 makes the Gkcj panel show a reward of 1500 after a frame.
        shaoxue.zdgks = 400f;
        Play("Gkcj.Lqcjgk", "wait 0.02");
        Assert.Equal("1500", Script<Gkcj>().hds.text);

        Play("Gbcjjm.Gbcjjman", "Cjgb.Gbcj");
        Assert.False(Shown("Cjjmbs") || Shown("Cjjiemian"));
    }

    [Fact]
    public void Job21_the_guide_shows_once_at_level_5_and_the_tutorial_turns_its_page()
    {
        Saved(("guanshus", 5), ("Money", 1000f));
        Play("Kqyx.Kqyxan");
        Assert.False(Shown("Zybzjm"));
        // The guide must not be up at the start. It appears only after the kill that follows saved
        // level 5.
        Play("tap", "wait 2.5");
        Assert.True(Shown("Zybzjm"));

        Play("Zybzjman.Zybzjman1ff");
        Assert.False(Shown("Zybzjm"));
        Assert.True(Shown("Zrjiemian"));
        Play("Ts1an.Tsff1");
        Assert.False(Shown("Tstp1"));
        Assert.True(Shown("Tstp2"));
        // Guanbi closes the tutorial page, the Zrjiemian panel and Zybzzt together.
        Play("Guanbi.Gb");
        Assert.False(Shown("Zrjiemian") || Shown("Tstp2") || Shown("Zybzzt"));
        Play("wait 0.1");
        // The guide does not come back once it has been closed.
        Assert.False(Shown("Zybzjm"));
    }

    [Fact]
    public void Job22_held_axes_move_the_camera()
    {
        // Both axes and the scroll wheel are held for one second.
        Play("axis Horizontal 1", "axis Vertical 0.5", "axis Mouse ScrollWheel 0.1", "wait 1");
        foreach (string camera in new[] { "ViewController", "yidong" })
        {
            Vector3 p = scene[camera].transform.position;
            // Values are rounded to three decimals, so frame-time float drift does not fail the
            // exact check. Both camera objects must reach (1, 6, 0.5).
            Assert.Equal((1f, 6f, 0.5f), ((float)Math.Round(p.x, 3), (float)Math.Round(p.y, 3), (float)Math.Round(p.z, 3)));
        }
    }

    [Fact]
    public void Job23_an_enemy_walks_its_path_in_order_and_is_removed_at_the_end()
    {
        // Load runs this callback on the scene before play. It adds two waypoints under Maypoints,
        // at (2,0,0) and then at (2,1,0).
        Load(s =>
        {
            foreach (Vector3 point in new[] { new Vector3(2f, 0f, 0f), new Vector3(2f, 1f, 0f) })
            {
                var waypoint = new GameObject("point");
                waypoint.transform.parent = s["Maypoints"].transform;
                waypoint.transform.position = point;
            }
        });
        GameObject enemy = scene["Enemy"];
        Play("wait 1");
        // After 1 s the enemy is about halfway along the first leg, with x near 1 and y still 0.
        Assert.InRange(enemy.transform.position.x, 0.9f, 1.1f);
        Assert.Equal(0f, enemy.transform.position.y);
        Play("wait 1.2");
        // After 2.2 s it has turned onto the second leg, so y lies strictly between 0 and 1.
        Assert.InRange(enemy.transform.position.y, 0.1f, 0.9f);
        Play("wait 1");
        // Once it passes the last waypoint, the enemy object is destroyed.
        Assert.True(enemy == null);
    }

    [Fact]
    public void Job24_the_boss_cannon_fires_with_the_main_one_and_the_summoner_creates_every_second()
    {
        Play("Kqyx.Kqyxan", "Bosstdpg.Bosstdpgsz");
        shaoxue.hp = 1000f;
        Play("tap", "wait 1.5");
        // With Bosstdpg placed, one tap must bring two hits of Zpgj.
        Assert.Equal(1000f - 2 * zongzhiyuan.Zpgj, shaoxue.hp);

        Transform point = Script<zhaohuan>().position;
        int before = point.childCount;
        Play("wait 3");
        // The summoner must add one child to its position transform each second: 3 in 3 s.
        Assert.Equal(before + 3, point.childCount);
    }

    [Fact]
    public void Job25_log_buttons_write_their_line()
    {
        // Play with no steps starts the scene without pressing anything.
        Play();
        TextWriter console = Console.Out;
        var log = new StringWriter();
        // Console output is captured in a StringWriter. The finally block restores the old writer
        // so that later tests keep the real console.
        Console.SetOut(log);
        try
        {
            Play("dianji.Click", "DD.Dian");
        }
        finally
        {
            Console.SetOut(console);
        }
        // The two lines must appear in press order, each ending in Environment.NewLine.
        Assert.Equal("Button Clicked.dianji" + Environment.NewLine + "触发器开始lllll:" + Environment.NewLine, log.ToString());
    }
}
