/*
 * Records its GameObject in the static zishen on Start, so Wrjkq can show it.
 */
using UnityEngine;

public class Wrjjm : MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        zishen= gameObject;
    }

    void Update()
    {
        
    }
}
