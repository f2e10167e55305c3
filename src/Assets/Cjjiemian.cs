using UnityEngine;
using UnityEngine.UI;
public class Cjjiemian : MonoBehaviour
{
    public static GameObject zishen;
    public Text zuanshi;//显示钻石
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame, so the diamond count follows zongzhiyuan.Zs.
        zuanshi.text = "" + zongzhiyuan.Zs;
    }
}
