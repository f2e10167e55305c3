/*
 * Records its GameObject in zishen on Start, then hides itself until something reactivates it.
 */
using UnityEngine;

public class Ts1 : MonoBehaviour
{
   public static GameObject zishen;
    void Start()
    {
        zishen = gameObject;
        zishen.SetActive(false);
    }

    void Update()
    {
        
    }
}
