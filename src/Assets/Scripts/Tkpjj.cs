/*
 * Advancement button that trades one unit of zongzhiyuan.tkpczs for 3 more growth in
 * Tkpsjjm.tkpczs.
 */
using UnityEngine;
using UnityEngine.UI;
public class Tkpjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;

    void Start()
    {

    }
    public void Tkpjjff()
    {
        // bts is the stock minus one, so a press needs at least two units held.
        if (bts >= 1f)
        {
            zongzhiyuan.tkpczs = zongzhiyuan.tkpczs - 1f;
            Tkpsjjm.tkpczs = Tkpsjjm.tkpczs + 3f;
        }
    }
    void Update()
    {        
        suoxu.text = "进阶所需：1";
        bts = zongzhiyuan.tkpczs-1f;
        yys.text = "X"+bts;
        czs.text = "成长：" + Tkpsjjm.tkpczs;
    }

}
