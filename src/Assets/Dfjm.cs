using UnityEngine;
using UnityEngine.UI;
public class Dfjm : MonoBehaviour
{
    public Text dengji;
    public Text huoli;
    public Text texing;
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        dengji.text = "LV:" + zongzhiyuan.dfdj;
        // Labels refresh every frame from zongzhiyuan, so nothing needs to notify this panel.
        huoli.text ="火力：主炮攻击X"+ zongzhiyuan.dfhl;
        texing.text = "特性：主炮攻击提升"+ zongzhiyuan.dftx+"倍";
    }
}
