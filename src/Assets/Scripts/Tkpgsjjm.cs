/*
 * Stat panel for the tank gun. Each frame it derives health, attack and armor from the static
 * level and growth factor, and stores attack in tkpggj. It also shows the next upgrade cost, which
 * Tkpsjan charges with the same formula.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tkpgsjjm : MonoBehaviour
{
    public static float tkpgdengjis = 1f;
    public static float tkpgczs = 5f;
    public static float tkpgtf = 1f;
    public static float tkpgxz = 1f;
    public static float tkpgjn = 1f;
    public Text tkpgdengji;
    public Text tkpgxueliang;
    public Text tkpggongji;
    public Text tkpghujia;
    public static float tkpgxueliangs;
    public static float tkppggongjis;
    public static float tkpghujias;
    public static GameObject tkpgjm;
    public static float tkpggj;
    public float sjq = 20f;
    public Text suoxu;

    void Start()
    {
        tkpgjm = gameObject;
    }

    void Update()
    {
        tkpgdengji.text = "等级：" + tkpgdengjis;
        // Level 1 with growth 5 shows 500 health, 100 attack and 50 armor.
        tkpgxueliang.text = "血量：" + tkpgdengjis * 100f * tkpgczs;
        tkpggongji.text = "攻击：" + tkpgdengjis * 20f * tkpgczs;
        tkpghujia.text = "护甲：" + tkpgdengjis * 10f * tkpgczs;
        tkpggj = tkpgdengjis * 20f * tkpgczs;
        // Cost is tkpgsjq*20*(level+1). Below 10000 it is shown raw, up to 1000000 in thousands
        // with K, and up to 100000000 in millions with M. At or above 100000000 no branch matches
        // and the label keeps its last text.
        if (zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f)<10000f)
        {
            suoxu.text = "需要：" + zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f) + "金币";
        }
        else if (10000f <= zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f) && zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f) < 1000000f)
        {
            // For example, a cost of 24000 shows as 24K.
            suoxu.text = "需要：" + (zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f)) / 1000f % 10000f + "K"+"金币";
        }
        else if(1000000f <= zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f) && zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f) < 100000000f)
        {
            suoxu.text = "需要：" + (zongzhiyuan.tkpgsjq * 20f * (tkpgdengjis + 1f)) / 1000000f % 1000f + "M"+ "金币";
        }
    }
}
