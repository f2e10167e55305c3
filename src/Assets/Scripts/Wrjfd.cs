/*
 * Spawns a zidan at zidanweizhi with this object's rotation every jiange seconds, starting right
 * after Start.
 */
using UnityEngine;

public class Wrjfd : MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    public static GameObject zishen;
    /// <summary>
    /// Read only once, in Start, so changing it later does not alter the repeat rate.
    /// </summary>
    private float jiange = 10f;
    void Start()
    {
        zishen =gameObject;
        InvokeRepeating("Fashezidan",0f,jiange);
    }

    void Update()
    {
        
    }
    void Fashezidan()
    {
        Instantiate(zidan,zidanweizhi.position,transform.rotation);
    }
}
