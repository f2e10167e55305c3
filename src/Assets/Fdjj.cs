/*
 * This advance button for the Fdxs panel spends one fdczs item to raise both fdhl and fdtx by 50,
 * always keeping one item in reserve.
 */
using UnityEngine;
using UnityEngine.UI;
public class Fdjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Fdjjff()
    {
        if (bts >= 1)
        {
            zongzhiyuan.fdczs = zongzhiyuan.fdczs-1;
            zongzhiyuan.fdhl = zongzhiyuan.fdhl+ 50;
            zongzhiyuan.fdtx = zongzhiyuan.fdtx+ 50;
        }
    }
    void Update()
    {
        suoxu.text = "进阶所需：1";
        // Subtracting one makes the click need at least 2 items. With 2 items, one advance is
        // allowed.
        bts = zongzhiyuan.fdczs - 1;
        //置换，因为要减一才符合条件
        yys.text = "X" + bts;
        czs.text = "成长：" + zongzhiyuan.fdhl;
    }
}
