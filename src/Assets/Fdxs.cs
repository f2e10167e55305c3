using UnityEngine;
using UnityEngine.UI;
public class Fdxs : MonoBehaviour
{
    public Text dengji;
    public Text huoli;
    public Text texing;
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        // Registers before hiding so Fdan can show it later; while inactive it gets no Update.
        zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        dengji.text = "LV:" + zongzhiyuan.fddj;
        huoli.text ="火力：主炮攻击X"+ zongzhiyuan.fdhl;
        texing.text = "特性：主炮攻击提升"+ zongzhiyuan.fdtx+"倍";
    }
}
