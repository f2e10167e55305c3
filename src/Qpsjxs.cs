/*
 * Registers its object as static zishen and hides it at Start.
 */
using UnityEngine;
public class Qpsjxs:MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        zishen=gameObject;
        zishen.SetActive(false);
    }
    void Update()
    {
        zishen=gameObject;
    }
}
