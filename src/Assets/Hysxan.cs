/*
 * Upgrade button for a skill paid with zongzhiyuan.Money; Update shows the static level, price and
 * duration every frame.
 */
using UnityEngine;
using UnityEngine.Sprites;
using UnityEngine.UI;



public class Hysxan : MonoBehaviour
{
    public Text dengji;
    public Text jinqian;
    public Text xiaoguo;
    public static float dengjis = 0;
    public static float jinqians = 1000;
    public static float xiaoguos = 20;


    void Start()
    {

    }

    public void Hysxsj()       //回源升级按钮
    {
        if (zongzhiyuan.Money >= jinqians)   //当购买时
        {
            zongzhiyuan.Money -= jinqians;   //消耗金钱
            dengjis++;   //进阶数上升
            xiaoguos++;   //持续时间上升
            // The price doubles with each purchase: 1000, then 2000, then 4000.
            jinqians = jinqians * 2;   //所需金钱上升
            // Activates the skill object and its partner object, both of which hide themselves in
            // Start.
            Hysxjn.zishen.SetActive(true);
            Hytuoiian.zishen.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        dengji.text = ("LV:" + dengjis);     //刷新进阶数
        jinqian.text = ("" + jinqians);     //刷新金钱数
        //刷新主炮进阶效果
        xiaoguo.text = ("创建主炮分身，持续" + xiaoguos + "秒");
    }

}
