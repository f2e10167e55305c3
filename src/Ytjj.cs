/*
 * Upgrades with one unit of zongzhiyuan.ytczs, adding 70 to ythl and yttx; Update stores ytczs
 * minus 1 in bts, so an upgrade needs ytczs of at least 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ytjj : MonoBehaviour
{
    private float bts;
    public Text suoxu;
    public Text yys;
    public Text czs;
    void Start()
    {

    }
    public void Ytjjff()
    {
        if (bts >= 1)
        {
            zongzhiyuan.ytczs -= 1;
            zongzhiyuan.ythl += 70;
            zongzhiyuan.yttx += 70;
        }
    }
    // Update is called once per frame
    void Update()
    {
        suoxu.text = "进阶所需：" + 1;
        bts = zongzhiyuan.ytczs-1;
        yys.text = "X" + bts;
        czs.text = "成长：" + zongzhiyuan.ythl;
    }
}
