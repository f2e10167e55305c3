using UnityEngine;
using UnityEngine.UI;

public class Lgjz : MonoBehaviour
{
    public  static float dengjis ;
     public static float jinengs = 1;
    public static float xiaoguos ;
    public static float xiaoguoss;
    public Text jineng;
    public Text dengji;
    public Text shuoming;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        jineng.text = "" + zongzhiyuan.jinengxuqius;
        dengji.text = "LV:" + dengjis;
        shuoming.text = "炮塔攻击间隔减少" + xiaoguos + "秒";
        // Jjpzdfs reads this copy for the fire interval, so a change shows only after this Update
        // runs.
        xiaoguoss = xiaoguos;

    }
}
