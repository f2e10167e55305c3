/*
 * Recomputes every frame the stats and next-level gold cost shown on the panel published in
 * tdpgjm, using the static level tdpgdengjis and growth tdpgczs. Tdpgsj.Tdpgsjff charges the same
 * cost formula before raising the level, and Tdpgjj adds 2 to tdpgczs.
 */
using UnityEngine;
using UnityEngine.UI;
public class Tdpgsjjm : MonoBehaviour
{
    public static float tdpgdengjis = 1;
    public static float tdpgczs=2;
    public Text tdpgdengji;
    public Text tdpgxueliang;
    public static float tdpgxueliangs;
    public Text tdpggongji;
    public static float tdpggongjis;
    public Text tdpghujia;
    public static float tdpghujias;
	public static float tdpgtf = 1;
	public static float tdpgxz = 1;
	public static GameObject tdpgjm;
	public static float tdpggj;
	public static float tdpgjn = 1;
	// Start is called before the first frame update
	void Start()
    {
		tdpgjm = gameObject;
    }
	//所需
	public Text suoxu;
	public float sjq=20;
    // Update is called once per frame
    void Update()
    {
        tdpgdengji.text = "等级：" + tdpgdengjis;

        tdpgxueliang.text= "血量：" + tdpgdengjis * 20f * tdpgczs;

        tdpggongji.text = "攻击："+ tdpgdengjis*5f* tdpgczs;

        tdpghujia.text = "护甲：" + tdpgdengjis * 3f * tdpgczs;

		// Attack is level × 5 × growth, so level 1 with growth 2 gives 10.
		tdpggj = tdpgdengjis * 5f * tdpgczs;

		//所需
		if (zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) < 10000)
		{
			suoxu.text = "需要：" + zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) + "金币";
		}
		else if (10000 <= zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) && zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) < 1000000)
		{
			// Costs from 10000 up to 1000000 are shown in thousands, so 25000 becomes 25K. At
			// 100000000 or more no branch runs, and the text keeps its last value.
			suoxu.text = "需要：" + zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) / 1000 % 1000 + "K金币";
		}
		else if (1000000 <= zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) && zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) < 100000000)
		{
			suoxu.text = "需要：" + zongzhiyuan.tdpgsjq * 5f * (tdpgdengjis + 1) / 1000000 % 1000 + "M金币";
		}
	}
}
