/*
 * Advancement button that spends one unit of zongzhiyuan.wlczs to raise both wlhl and wltx by 10.
 */
using UnityEngine;
using UnityEngine.UI;
public class Wljj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;

    void Start()
    {

    }
    public void Wljjff()
    {
        // bts is the stock minus one, so a press requires at least two units.
        if (bts >= 1f)
        {
            zongzhiyuan.wlczs = zongzhiyuan.wlczs - 1f;
            zongzhiyuan.wlhl = zongzhiyuan.wlhl + 10f;
            zongzhiyuan.wltx = zongzhiyuan.wltx + 10f;
        }
    }
    void Update()
    {
        suoxu.text = "进阶所需：1";
        bts = zongzhiyuan.wlczs-1f;
        yys.text = "X"+bts;
        // The growth label shows wlhl, which Wlxs also displays.
        czs.text = "成长：" + zongzhiyuan.wlhl;
    }

}
