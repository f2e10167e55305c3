/*
 * Records its GameObject in the static zishen on Start, so Ts1an can hide it.
 */
using UnityEngine;

public class Tstp1 : MonoBehaviour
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
