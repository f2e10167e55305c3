/*
 * Advancement button that trades stock in zongzhiyuan.tkpgczs for a growth factor of 5 in
 * Tkpgsjjm.tkpgczs, with labels refreshed every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class Tkpgjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;

    void Start()
    {

    }
    public void Tkpgjjff()
    {
        // bts is the stock minus one, so a press only works while at least two are held.
        if (bts >= 1f)
        {
            zongzhiyuan.tkpgczs = zongzhiyuan.tkpgczs - 1f;
            Tkpgsjjm.tkpgczs = Tkpgsjjm.tkpgczs + 5f;
        }
    }
    void Update()
    {        
        suoxu.text = "进阶所需：1";
        bts = zongzhiyuan.tkpgczs-1f;
        yys.text = "X"+bts;
        czs.text = "成长：" + Tkpgsjjm.tkpgczs;
    }

}
