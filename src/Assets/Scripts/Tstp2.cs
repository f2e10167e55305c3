/*
 * Records its GameObject in zishen on Start, so Ts1an can show it.
 */
using UnityEngine;

public class Tstp2 : MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        zishen = gameObject;
    }

    void Update()
    {
        
    }
}
