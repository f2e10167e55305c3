/*
 * Stores its own object in static Paojm at Start for other scripts.
 */
using UnityEngine;
public class Paojiemian:MonoBehaviour
{
    public static GameObject Paojm;
    void Start()
    {
        Paojm=gameObject;
    }
    void Update()
    {
    }
}
