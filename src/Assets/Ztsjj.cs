/*
 * Advances the main-turret entry. Update shows the spare growth count bts = ztsczs - 1. When bts
 * is at least 1, Ztsjjff spends one growth count and adds 100 to both firepower and trait.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ztsjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    float bts;

    void Start()
    {

    }
    public void Ztsjjff()
    {

        if (bts >= 1)
        {
            zongzhiyuan.ztsczs--;
            zongzhiyuan.ztshl = zongzhiyuan.ztshl + 100;
            zongzhiyuan.ztstx = zongzhiyuan.ztstx + 100;
        }
    }

    void Update()
    {
        suoxu.text = "进阶所需：1";
        bts = zongzhiyuan.ztsczs - 1;
        yys.text = "X" + bts;
        czs.text = "成长：" + zongzhiyuan.ztshl;
    }


}
