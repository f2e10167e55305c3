/*
 * Redraws the main-turret entry's level, firepower and trait from zongzhiyuan every frame. Start
 * registers the panel in zishen and hides it until Ztsan shows it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ztsxs : MonoBehaviour
{
    static public GameObject zishen;
    public Text dengji;
    public Text huoli;
    public Text texing;
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);


    }

    void Update()
    {
        dengji.text = "LV:" + zongzhiyuan.tsdj;
        huoli.text = "火力：主炮攻击X" + zongzhiyuan.ztshl;
        texing.text = "特性：主炮攻击提升" + zongzhiyuan.ztstx + "倍";
    }
}
