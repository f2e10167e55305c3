/*
 * Fires a zidan copy at zidanweizhi with a 50-degree tilt, rescheduling itself after 6 minus
 * Lgjz.xiaoguoss minus Tkpdq.xiaoguos seconds, e.g. 6 - 1 - 1 = 4.
 */
using UnityEngine;
public class Tankepaozidan:MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    private float jiange=6;
    void Start()
    {
        Invoke("Fashezidan",0f);
        jiaodu = Quaternion.Euler(50,0,0);
    }
    void Update()
    {
    }
    void Fashezidan(){
        Instantiate(zidan,zidanweizhi.position,jiaodu);
        jiange=6-Lgjz.xiaoguoss-Tkpdq.xiaoguos;
        Invoke("Fashezidan",jiange);
    }
}
