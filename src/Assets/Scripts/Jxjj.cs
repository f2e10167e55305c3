using UnityEngine;

using UnityEngine.UI;

public class Jxjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Jxjjff()
    {
        if (bts >= 1)
        {
            // Each press uses one and adds 5 to both jxhl and jxtx.
            zongzhiyuan.jxczs--;
            zongzhiyuan.jxhl += 5;
            zongzhiyuan.jxtx += 5;
        }
    }
    // Update is called once per frame
    void Update()
    {
        suoxu.text = "进阶所需：1";
        // bts is jxczs minus 1, so the press needs jxczs of at least 2.
        bts = zongzhiyuan.jxczs - 1;
        yys.text = "X" + bts;
        czs.text = "成长：" + zongzhiyuan.jxhl;

    }
}
