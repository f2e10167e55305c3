/*
 * Spawns a zidan at zidanweizhi every 10 seconds, always at a fixed 90-degree Z rotation rather
 * than this object's own rotation.
 */
using UnityEngine;

public class Wrjwl : MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    public static GameObject zishen;
    void Start()
    {
        zishen = gameObject;
        InvokeRepeating("Fashezidan", 0f, 10f);
        // Overwrites any jiaodu set in the Inspector.
        jiaodu = Quaternion.Euler(0f,0f,90f);
    }

    void Update()
    {
        
    }
    void Fashezidan()
    {
        Instantiate(zidan, zidanweizhi.position,jiaodu);
    }
}
