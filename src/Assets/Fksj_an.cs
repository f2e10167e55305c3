/*
 * Fksj_an1 buys an Fksj level with Money. On success it adds 0.1 to the speed factor, doubles the
 * price, and shows the skill's icon and button.
 */
using UnityEngine;

public class Fksj_an : MonoBehaviour
{
    public Fksj_an()
    {

    }
    public void Fksj_an1()
    {
        if (zongzhiyuan.Money >= Fksj.jinqians)
        {
            Fksj.dengjis++;
            zongzhiyuan.Money = zongzhiyuan.Money - Fksj.jinqians;
            Fksj.xiaoguos=Fksj.xiaoguos+0.1f;
            // The price doubles on each purchase: 1000, then 2000, then 4000.
            Fksj.jinqians = Fksj.jinqians * 2;
            Fksjxs.zishen.SetActive(true);
            Fksjjn.zishen.SetActive(true);
        }
    }
}
