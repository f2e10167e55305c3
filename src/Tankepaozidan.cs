using UnityEngine;
public class Tankepaozidan:MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    private float jiange=6;
    void Start()
    {
        InvokeRepeating("Fashezidan",0f,jiange);
        jiaodu = Quaternion.Euler(50,0,0);
    }
    void Update()
    {
    }
    void Fashezidan(){
        Instantiate(zidan,zidanweizhi.position,jiaodu);
        jiange=6-Lgjz.xiaoguoss-Tkpdq.xiaoguos;
    }
}
