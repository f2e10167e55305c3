/*
 * Stores its own GameObject in the static zishen on Start, so other scripts can reach it.
 */
using UnityEngine;

public class Tkpgxpzs : MonoBehaviour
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
