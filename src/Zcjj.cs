using UnityEngine;
using UnityEngine.UI;

public class Zcjj : MonoBehaviour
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
    /// Requires zcczs of at least 2, because bts is zcczs minus 1 as of the last Update. Spends one
    /// and adds 7 to both stats.
    /// </summary>
    public void Zcjjff()
    {
        if (bts >= 1)
        {
            zongzhiyuan.zcczs -= 1;
            zongzhiyuan.zchl += 7;
            zongzhiyuan.zctx += 7;
        }
    }
    // Update is called once per frame
    void Update()
    {
        suoxu.text = "进阶所需：" + 1;
        bts = zongzhiyuan.zcczs-1;
        yys.text = "X" + bts;
        czs.text = "成长：" + zongzhiyuan.zchl;
    }
}
