using UnityEngine;

public class Zpsj_an : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {

    }

    


    // Update is called once per frame
    void Update()
    {

    }

    public void Zpsj_an1()
    {
        if (zongzhiyuan.Money >= Zpsj.zhupaojinqian)
        {
            Zpsj.zhupaodengji++;    //主炮等级增加
            zongzhiyuan.Money = zongzhiyuan.Money - Zpsj.zhupaojinqian;   //扣除所需金钱
            // Recomputed after the deduction so the old price is charged; new level 2 costs 40,
            // level 3 costs 90.
            Zpsj.zhupaojinqian = Zpsj.zhupaodengji * Zpsj.zhupaodengji * 10;


        }

    }

}
