using UnityEngine;

public class Jjpsjan : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    public void Jjpan()   //升级按钮
    {
        // Price is jjpsjq × 50 × (level + 1); with jjpsjq 1 at level 1 it is 100.
        if (zongzhiyuan.Money >= zongzhiyuan.jjpsjq * 50 * (Jjpsjjm.jjpdengjis + 1))       //如果有足够的钱
        {
            zongzhiyuan.Money -= zongzhiyuan.jjpsjq * 50 * (Jjpsjjm.jjpdengjis + 1);   //消耗品
            Jjpsjjm.jjpdengjis++;       //将等级增加1级

        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
