/*
 * Stores its own object in static zishen at Start for other scripts.
 */
using UnityEngine;
public class Scjiemian:MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        zishen=gameObject;
    }
    void Update()
    {
    }
}
