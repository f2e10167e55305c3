/*
 * This advance button for the Dfjm panel spends one dfczs item to raise both dfhl and dftx by 1,
 * always keeping one item in reserve.
 */
using UnityEngine;
using UnityEngine.UI;
public class Dfjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Dfjjff()
    {
        if (bts >= 1)
        {
            zongzhiyuan.dfczs--;
            zongzhiyuan.dfhl = zongzhiyuan.dfhl+ 1;
            zongzhiyuan.dftx = zongzhiyuan.dftx+ 1;
        }
    }
    void Update()
    {
         suoxu.text = "进阶所需：1";
        // bts is the count minus one, so with 2 items one advance is allowed. The click reads the
        // value from the last Update.
        bts = zongzhiyuan.dfczs - 1;
        //置换，因为要减一才符合条件
        yys.text = "X" + bts;
        czs.text = "成长：" + zongzhiyuan.dfhl;
    }
}
