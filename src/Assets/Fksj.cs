using UnityEngine;
using UnityEngine.UI;//文本要导入这个
[RequireComponent(typeof(Image))]
public class Fksj : MonoBehaviour
{
    public Text dengji;
    //显示等级
    //显示升级需要的钱钱
    public Text jinqian;
    //显示对应技能效果
    public Text xiaoguo;
    public static float dengjis;
    public static float jinqians = 1000f;
    /// <summary>
    /// Starts at 0 and gains 0.1 per Fksj_an purchase, about 0.3 after three.
    /// </summary>
    public static float xiaoguos;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        //转换

        dengji.text = "LV:" + dengjis;
        jinqian.text = "" + jinqians;
        xiaoguo.text = "三十秒内，所有炮塔攻速提升"
            + xiaoguos+"倍";
    }
}
