using UnityEngine;
using UnityEngine.UI;
public class Dingbu : MonoBehaviour
{
    public Text dianshu;


    // Start is called before the first frame update
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame from zongzhiyuan.jinengdian.
        dianshu.text = "" + zongzhiyuan.jinengdian;

    }
}
