/*
 * Stores its own GameObject in the static zishen on Start, for access from other scripts.
 */
using UnityEngine;

public class Tkpxpzs : MonoBehaviour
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
