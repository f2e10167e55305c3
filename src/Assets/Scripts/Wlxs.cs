/*
 * Detail panel that starts hidden, is shown by Wlan, and redraws the level and the two bonuses
 * from zongzhiyuan every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Wlxs : MonoBehaviour
{
    public static GameObject zishen;
    public Text dengji;
    public Text huoli;
    public Text texing;

    void Start()
    {
        zishen = gameObject;
        zishen.SetActive(false);  
    }
    void Update()
    {
        dengji.text = "LV:" + zongzhiyuan.wldj;
        huoli.text = "火力：主炮攻击X"+zongzhiyuan.wlhl;
        texing.text = "特性：主炮攻击提升" + zongzhiyuan.wltx + "倍";
    }
}
