/*
 * Writes its GameObject into the static tkpg every frame, but only while the object is active.
 */
using UnityEngine;

public class Tkpgxz : MonoBehaviour
{
     public static GameObject tkpg;
    void Start()
    {
        
    }

    void Update()
    {
        tkpg = gameObject;
    }
}
