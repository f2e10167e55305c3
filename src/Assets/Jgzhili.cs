using UnityEngine;
using UnityEngine.Sprites;
using UnityEngine.UI;

public class Jgzhili : MonoBehaviour
{

    public Text jineng;
    public Text dengji;
    public Text shuoming;

    public static float jinengs = 1;
    public static float xiaoguos = 1;
    public static float dengjis = 0;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        jineng.text = "" + zongzhiyuan.jinengxuqius;   //显示所需技能点
        dengji.text = "LV:" + dengjis;      //刷新等级
        // Display only; Jgzlsj.SJ raises xiaoguos and dengjis and sets the skill-point cost shown
        // here.
        shuoming.text = ("主炮攻击X" + xiaoguos);
    }
}
