using UnityEngine;
using UnityEngine.UI;

public class Yjsxs : MonoBehaviour
{
    public static GameObject zishen;
    public Text dengji;
    public Text huoli;
    public Text texing;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        // Hidden at start; Yjsan shows it.
        zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame, so upgrades appear immediately.
        dengji.text = "LV:" + zongzhiyuan.yjsdj;
        huoli.text = "火力：主炮攻击X" + zongzhiyuan.yjshl;
        texing.text = "特性：主炮攻击提升" + zongzhiyuan.yjstx + "倍";
    }
}
