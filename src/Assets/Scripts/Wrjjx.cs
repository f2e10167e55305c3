/*
 * Spawns a zidan at zidanweizhi every 10 seconds, using this object's current rotation, starting
 * on Start.
 */
using UnityEngine;

public class Wrjjx : MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    public static GameObject zishen;
    void Start()
    {
        zishen = gameObject;
        InvokeRepeating("Fashezidan", 0f, 10f);
    }

    void Update()
    {
        
    }
    void Fashezidan()
    {
        Instantiate(zidan, zidanweizhi.position, transform.rotation);
    }
}
