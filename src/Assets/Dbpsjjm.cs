/*
 * Every frame this panel works out turret health, attack and armor from the static level and
 * growth. It writes them out along with the gold price of the next level, which Dbpan charges.
 */
using UnityEngine;

public class Dbpsjjm : MonoBehaviour
{
    /// <summary>
    /// The level and growth are static so that Dbpan can raise the level and Dbpjj can add 10
    /// growth per advance.
    /// </summary>
    public static float dbpdengjis = 1;
    public static float dbpczs = 10;
    public static float dbptf = 1;
    public static float dbpxz = 1;
    public static float dbpjn = 1;

    public UnityEngine.UI.Text dbpdengji;
    public UnityEngine.UI.Text dbpxueliang;
    public UnityEngine.UI.Text dbpgongji;
    public UnityEngine.UI.Text dbphujia;
    public static float dbpxueliangs;
    public static float dbppggongjis;
    public static float dbphujias;
    public static GameObject zishen;
    public static float dbpgj;

    public UnityEngine.UI.Text suoxu;
    public float sjq = 100;

    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        //血量=等级*500*铸炎指数
        dbpdengji.text = "等级：" + dbpdengjis;
        // The stats scale with level times growth. At level 2 with growth 10, health is 2 * 500 *
        // 10 = 10000, attack is 2000 and armor is 1000.
        dbpxueliang.text = "血量：" + dbpdengjis * 500 * dbpczs;
        dbpgongji.text = "攻击：" + dbpdengjis * 100 * dbpczs;
        dbphujia.text = "护甲：" + dbpdengjis * 50 * dbpczs;
        // This keeps the same attack value in a static so other scripts can read it.
        dbpgj = dbpdengjis * 100 * dbpczs;
        //显示金币 
        if (zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) < 10000)
        {
            // Prices under 10000 are shown as the raw number.
            suoxu.text = "需要：" + zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) + "金币";
        }
        else if (10000 <= zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) && zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) < 1000000)
        {
            // From 10000 up to 1000000 the price is divided by 1000 and marked K. For example,
            // 25000 shows as 25K.
            suoxu.text = "需要：" + zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) / 1000 % 1000 + "K金币";
        }
        else if (1000000 <= zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) && zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) < 100000000)
        {
            // From 1000000 up to 100000000 the price is marked M, so 3000000 shows as 3M. Larger
            // prices leave the text unchanged.
            suoxu.text = "需要：" + zongzhiyuan.dbpsjq * 100 * (dbpdengjis + 1) / 1000000 % 1000 + "M金币";
        }
    }
}
