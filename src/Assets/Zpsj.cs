using UnityEngine;
using UnityEngine.UI;

public class Zpsj : MonoBehaviour
{
    static public float zhupaodengji = 1f;     //主炮等级
    static public float zhupaojinqian = 10f;   //主炮进阶所需的金钱
    public Text dengji;
    public Text jinqian;
    public Text xiaoguo;

    //暂时数值
    static public float zpgj = 1f;     //主炮攻击数值
    static public float zpzgj;         //主炮总攻击数值

    static public float xiaoguos = 1f;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame so the labels follow upgrades made elsewhere; the damage shown is
        // zongzhiyuan.Zpgj, not the local zpgj.
        dengji.text = "LV:" + zhupaodengji;
        jinqian.text = "" + zhupaojinqian;
        xiaoguo.text = "伤害:" + zongzhiyuan.Zpgj;
    }


}
