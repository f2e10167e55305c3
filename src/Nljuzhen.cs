/*
 * Holds the static multiplier and level NLjzsj raises and writes the cost, level and turret
 * multiplier into its texts each frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class Nljuzhen:MonoBehaviour
{
    public static float jinengs=1;
    public static float xiaoguos=1;
    public Text jineng;
    public Text dengji;
    public static float dengjis;
    public Text shuoming;
    void Start()
    {
    }
    void Update()
    {
        jineng.text=""+zongzhiyuan.jinengxuqius;
        dengji.text="LV:"+dengjis;
        shuoming.text="炮塔攻击X"+xiaoguos;
    }
}
