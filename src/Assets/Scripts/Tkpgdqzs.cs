/*
 * Stores its own GameObject in the static zishen on Start, so other scripts can reach and toggle
 * it.
 */
using UnityEngine;

public class Tkpgdqzs : MonoBehaviour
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
