/*
 * Pays diamonds into zongzhiyuan.Zs when the best stage shaoxue.zdgks reaches the static target
 * drs, and shows that target, its reward and the best stage. Lqcjgk advances the static stage
 * counter cjs and raises drs; Update redraws the texts each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gkcj : MonoBehaviour
{

    public Text cjxs;
    public Text hds;
    public Text sds;
    private float hdzs = 50;
    public static float cjs = 1;  //成就阶段
    public static float drs = 50;  //需要达到的关卡数

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// The checks run in order within one call, so a high best stage can claim several stages at
    /// once: with zdgks 120 and cjs 1, stage 1 pays 50 and sets drs to 100, then stage 2 pays 100
    /// and sets drs to 150.
    /// </summary>
    public void Lqcjgk()
    {
        if (cjs == 1 && shaoxue.zdgks >= drs)
        {
            zongzhiyuan.Zs += 50;
            cjs++;
            drs = 100;
            hdzs = 100;
        }
        if (cjs == 2 && shaoxue.zdgks >= drs)
        {
            hdzs = 200;
            zongzhiyuan.Zs += 100;
            cjs++;
            drs = 150;
        }
        if (cjs == 3 && shaoxue.zdgks >= drs)
        {
            hdzs = 300;
            zongzhiyuan.Zs += 200;
            cjs++;
            drs = 200;
        }
        if (cjs == 4 && shaoxue.zdgks >= drs)
        {
            hdzs = 400;
            zongzhiyuan.Zs += 300;
            cjs++;
            drs = 250;
        }
        if (cjs == 5 && shaoxue.zdgks >= drs)
        {
            hdzs = 500;
            zongzhiyuan.Zs += 400;
            cjs++;
            drs = 300;
        }
        if (cjs == 6 && shaoxue.zdgks >= drs)
        {
            hdzs = 800;
            zongzhiyuan.Zs += 500;
            cjs++;
            drs = 350;
        }
        if (cjs == 7 && shaoxue.zdgks >= drs)
        {
            hdzs = 1000;
            zongzhiyuan.Zs += 800;
            cjs++;
            drs = 400;
        }
        if (cjs == 8 && shaoxue.zdgks >= drs)
        {
            hdzs = 1500;
            zongzhiyuan.Zs += 1000;
            cjs = 9;
            drs = 500;
        }
        if (cjs == 9 && shaoxue.zdgks >= drs)
        {
            zongzhiyuan.Zs += 1500;
            // With cjs at 0 no check matches, so later calls pay nothing.
            cjs = 0;
            drs = 600;
        }
    }

    // Update is called once per frame
    void Update()
    {
        cjxs.text = ("关卡达到" + drs + "!");
        hds.text = "" + hdzs;
        sds.text = ("当前最大关卡数：" + shaoxue.zdgks);
    }
}
