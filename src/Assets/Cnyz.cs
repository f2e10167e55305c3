using UnityEngine;
using UnityEngine.UI;
public class Cnyz : MonoBehaviour
{
    public Text jineng;
    public Text dengji;
    public Text shuoming;
    public static float jinengs = 1;
    public static float dengjis;
    /// <summary>
    /// Starts at 0, unlike Cfyy's 1, and each Cnyzan purchase adds one.
    /// </summary>
    public static float xiaoguos;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        jineng.text = "" + zongzhiyuan.jinengxuqius;
        dengji.text = "LV:" + dengjis;
        shuoming.text = "攻击性技能效果X" + xiaoguos;
    }
}
