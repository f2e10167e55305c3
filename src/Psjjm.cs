/*
 * Stores its own object in static psjjm at Start for other scripts.
 */
using UnityEngine;
public class Psjjm:MonoBehaviour
{
    public static GameObject psjjm;
    void Start()
    {
        psjjm=gameObject;
    }
    void Update()
    {
    }
}
