using UnityEngine;

public class Wlzztp : MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        // Static handle; Wlzzan shows this after the first purchase.
        zishen = gameObject;
        zishen.SetActive(false);  
    }

    void Update()
    {
        
    }
}
