using UnityEngine;
using UnityEngine.UI;

public class Yjsjj : MonoBehaviour
{
    private float bts;
    public Text suoxu;
    public Text yys;
    public Text czs;
    // Start is called before the first frame update
    void Start()
    {

    }
    /// <summary>
    /// Requires yjsczs of at least 2, because bts is yjsczs minus 1 as of the last Update. Spends
    /// one and adds 30 to both stats.
    /// </summary>
    public void Yjsjjff()
    {
        if (bts >= 1)
        {
            zongzhiyuan.yjsczs -= 1;
            zongzhiyuan.yjshl += 30;
            zongzhiyuan.yjstx += 30;
        }
    }
    // Update is called once per frame
    void Update()
    {
        suoxu.text = "进阶所需：" + 1;
        bts = zongzhiyuan.yjsczs - 1;
        yys.text = "X" + bts;
        czs.text = "成长：" + zongzhiyuan.yjshl;
    }
}
