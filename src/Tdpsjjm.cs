/*
 * Recomputes every frame the stats and next-level gold cost shown on the panel published in tdpjm,
 * using the static level tdpdengjis and growth tdpczs. Sj.Sjff charges the same cost,
 * zongzhiyuan.tdpsjq × 2 × (level + 1), before raising the level, and Tdpjj adds 1 to tdpczs.
 */
using UnityEngine;
using UnityEngine.UI;
public class Tdpsjjm : MonoBehaviour
{
	public static float tdpdengjis = 1;
    public static float tdpczs = 1;
    public Text dengji;
    public Text xueliang;
    public static float tdpxueliangs;
    public Text gongji;
    public static float tdpgongjis;
    public Text hujia;
    public static float tdphujias;
	public static float tdptf = 1;
	public static float tdpxz = 1;
	public Text xuqiu;
	public static GameObject tdpjm;
	public static float tdpgj;
	public static float tdpxl;
	public static float tdphj;
	public static float tdpjn=1;
	// Start is called before the first frame update
	void Start()
	{

	}
	//所需
	public Text suoxu;
	public float sjq=10;
    // Update is called once per frame
    void Update()
    {
		//进程面板
		tdpjm = gameObject;
        dengji.text = "等级：" + tdpdengjis;

        xueliang.text= "血量："+ tdpdengjis*10f*tdpczs;

        // The attack text reads zongzhiyuan.Tdpgj, not the tdpgj value computed below.
        gongji.text = "攻击："+ zongzhiyuan.Tdpgj;

        hujia.text = "护甲：" + tdpdengjis *1f*tdpczs;

		tdpgj = tdpdengjis * 2f*tdpczs;
		tdpxl = tdpdengjis * 10f*tdpczs;
		tdphj = tdpdengjis * 1f*tdpczs;

		//所需
		if (zongzhiyuan.tdpsjq*2f*(tdpdengjis+1)<10000)
		{
			suoxu.text = "需要：" + zongzhiyuan.tdpsjq*2f * (tdpdengjis + 1) + "金币";
		}
		else if ( 10000<=zongzhiyuan.tdpsjq * 2f * (tdpdengjis + 1)&& zongzhiyuan.tdpsjq * 2f * (tdpdengjis + 1) < 1000000)
		{
			suoxu.text = "需要：" + zongzhiyuan.tdpsjq * 2f * (tdpdengjis + 1) / 1000%1000+"K金币" ;
		}
		else if (1000000 <= zongzhiyuan.tdpsjq * 2f * (tdpdengjis + 1) && zongzhiyuan.tdpsjq * 2f * (tdpdengjis + 1) < 100000000)
		{
			suoxu.text = "需要："+ zongzhiyuan.tdpsjq * 2f * (tdpdengjis + 1) / 1000000%1000+"M金币";
		}

	}
}
