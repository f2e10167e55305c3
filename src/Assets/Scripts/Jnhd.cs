using UnityEngine;
using UnityEngine.UI;

public class Jnhd : MonoBehaviour
{
    public  static float jinqians = 1000f;
    public static float xiaoguos = 10f;
    public static float dengjis;

    public Text dengji;
    public Text jinqian;
    public Text xiaoguo;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Labels are rewritten every frame from the static values that Jnhdsj changes on upgrade.
        dengji.text = "LV:" + dengjis;
        jinqian.text = "" +jinqians ;
        xiaoguo.text = "发射核弹，造成" + xiaoguos + "倍攻击力伤害";

    }
}
