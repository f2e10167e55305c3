/*
 * Copies its GameObject into the static tkp each frame while active.
 */
using UnityEngine;

public class Tkpxz : MonoBehaviour
{
    public static GameObject tkp;
    void Start()
    {
        
    }

    void Update()
    {
        tkp = gameObject;
    }
}
