using UnityEngine;
using UnityEngine.UI;
public class Sksl : MonoBehaviour
{
    //技能
    public static float jinengs = 1;
    //技能需求显示
    public Text jineng;
    //等级
    public static float dengjis = 0;
    //等级显示
    public Text dengji;
    //效果显示
    public Text shuoming;
    //效果
    public static float xiaoguos = 0;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        jineng.text = "" + zongzhiyuan.jinengxuqius;
        dengji.text = "LV:" + dengjis;
        // This only displays xiaoguos. The text is rebuilt from the statics each frame.
        shuoming.text = "所有技能冷却时间减" + xiaoguos + "秒";
    }
}
