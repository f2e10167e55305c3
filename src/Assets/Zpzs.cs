using UnityEngine;

public class Zpzs : MonoBehaviour
{
    static public float xiaoguoshijian = 3f;  //效果持续时间
    public Transform weizhi;        //出生位置
    public GameObject zishen;       //子身
    public GameObject zhidan;       //子弹

    void Start()
    {

        // Lifetime comes from Hysxan.xiaoguos, not xiaoguoshijian; firing stops when the object is
        // destroyed.
        Destroy(this.gameObject, Hysxan.xiaoguos);
        // Fires at once, then every 0.3 seconds.
        InvokeRepeating("fszd", 0, 0.3f);


    }
    void fszd()
    {
        Instantiate(zhidan, weizhi.position, transform.rotation);
    }

    // Update is called once per frame
    void Update()
    {

    }




}
