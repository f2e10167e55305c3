using UnityEngine;
using UnityEngine.UI;
public class Tdpjj : MonoBehaviour
{
    //所需
    public Text suoxu;
    //已有
    private float bts;
    public Text yys;
    //成长
    public Text czs;
    // Start is called before the first frame update
    void Start()
    {
        
    }
	public void Tdpjjff()
	{
		// One unit is always kept in reserve; each use spends one and raises growth by 1.
		if (bts>=1)
		{
			zongzhiyuan.tdpczs--;
			Tdpsjjm.tdpczs++;
		}
	}
	// Update is called once per frame
    void Update()
    {
		//所需
		suoxu.text = "进阶所需：1";
		//计算
		bts = zongzhiyuan.tdpczs - 1;
        //已有
        yys.text = "X" + bts ;
		//成长
		czs.text = "成长：" + Tdpsjjm.tdpczs;
	}
}
