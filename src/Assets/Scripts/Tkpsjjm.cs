/*
 * Stat panel for the tank cannon. Each frame it derives health, attack and armor from the level,
 * keeps attack in tkpgj, and formats the next upgrade cost. Tkpsj charges that same cost.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Tkpsjjm : MonoBehaviour
{
    public static float tkpdengjis = 1f;
    public static float tkpczs = 3f;
    public static float tkptf = 1f;
    public static float tkpxz = 1f;
    public static float tkpjn = 1f;
    public Text tkpdengji;
    public Text tkpxueliang;
    public Text tkpgongji;
    public Text tkphujia;
    public static float tkpxueliangs;
    public static float tkpgongjis;
    public static float tkphujias;
    public static GameObject tkpjm;
    public static float tkpgj;
    public float sjq = 10f;
    public Text xuyao;

    void Start()
    {
        tkpjm = gameObject;
    }

    void Update()
    {
        tkpdengji.text = "等级：" + tkpdengjis;
        // Level 1 with growth 3 gives 150 health and 30 attack. Armor is only level*5, without the
        // growth factor.
        tkpxueliang.text = "血量：" + tkpdengjis * 50f * tkpczs;
        tkpgongji.text = "攻击：" + tkpdengjis * 10f * tkpczs;
        tkphujia.text = "护甲：" + tkpdengjis * 5f;
        tkpgj = tkpdengjis*10f*tkpczs;
        // Cost is tkpsjq*5*(level+1). It shows raw below 10000, with K below 1000000, and with M
        // below 100000000. Larger costs leave the label unchanged.
        if (zongzhiyuan.tkpsjq*5f*( tkpdengjis+1f)<10000f)
        {
            xuyao.text = "需要："+zongzhiyuan.tkpsjq * 5f * (tkpdengjis + 1f)+ "金币";
        }
        else if(10000f <= zongzhiyuan.tkpsjq * 5f * (tkpdengjis + 1f)&& zongzhiyuan.tkpsjq * 5f * (tkpdengjis + 1f) < 1000000f)
        {
            // For example, 15000 displays as 15K.
            xuyao.text = "需要：" + (zongzhiyuan.tkpsjq * 5f * (tkpdengjis + 1f))/1000f%1000f +"K"+ "金币";
        }
        else if(1000000f <= zongzhiyuan.tkpsjq * 5f * (tkpdengjis + 1f)&&zongzhiyuan.tkpsjq * 5f * (tkpdengjis + 1f)<100000000f)
        {
            xuyao.text = "需要：" + (zongzhiyuan.tkpsjq * 5f * (tkpdengjis + 1f))/1000000f%1000f + "M"+"金币";
        }
    }
}
