/*
 * Registers and hides its panel at Start, then each frame shows zongzhiyuan's qqdj level and the
 * qqhl and qqtx values.
 */
using UnityEngine;
using UnityEngine.UI;
public class Qqjm:MonoBehaviour
{
    public static GameObject zishen;
    public Text dengji;
    public Text huoli;
    public Text texing;
    void Start()
    {
        zishen=gameObject;
        zishen.SetActive(false);
    }
    void Update()
    {
        dengji.text="LV:"+zongzhiyuan.qqdj;
        huoli.text="火力：主炮攻击X"+zongzhiyuan.qqhl;
        texing.text="特性：主炮攻击提升"+zongzhiyuan.qqtx+"倍";
    }
}
