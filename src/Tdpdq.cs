using UnityEngine;
using UnityEngine.UI;
public class Tdpdq : MonoBehaviour
{
    //需求
    public static float xuqius = 1;
    //需求显示
    public Text xuqiu;
    //等级
    public static float dengjis = 0;
    //等级显示
    public Text dengji;
    //效果
    public Text xiaoguo;
    //效果
    public static float xiaoguos = 0;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Tdpdqsj()
    {
        if (zongzhiyuan.Xzs >= xuqius)
        {
            zongzhiyuan.Xzs -= xuqius;
            dengjis++;
            
            // Steps of 0.01 are inexact in float, so the text may show values like 0.030000001.
            xiaoguos += 0.01f;
            // After reaching level n the cost is n*n*10: 10, 40, 90. The first level costs 1.
            xuqius = dengjis*dengjis * 10;
        }
    }
    // Update is called once per frame
    void Update()
    {
        xuqiu.text = "" + xuqius;
        dengji.text = "LV:" + dengjis;
        xiaoguo.text = "铁弹炮攻击间隔减少" + xiaoguos + "秒";
    }
}
