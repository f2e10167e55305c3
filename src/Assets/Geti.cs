using UnityEngine;
using UnityEngine.UI;

public class Geti : MonoBehaviour
{
    //临时物体
    public static GameObject zuan;
    public Text zsxs;
    void Start()
    {
        // The most recently started instance overwrites the static zuan reference.
        zuan = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        zsxs.text = "" + zongzhiyuan.Zs;
    }
}
