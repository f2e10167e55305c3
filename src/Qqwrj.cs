/*
 * Registers itself as static zishen and, from Start, fires a zidan copy at zidanweizhi every 10
 * seconds, the first with no delay.
 */
using UnityEngine;
public class Qqwrj:MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    private float jiange=10f;
    public static GameObject zishen;
    void Start()
    {
        zishen=gameObject;
        InvokeRepeating("Fashezidan",0f,jiange);
    }
    void Update()
    {
    }
    void Fashezidan(){
        Instantiate(zidan,zidanweizhi.position,transform.rotation);
    }
}
