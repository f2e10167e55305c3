using UnityEngine;
using UnityEngine.UI;

public class Xueliang : MonoBehaviour
{
    public static float xueliang;

    // Use this for initialization
    void Start()
    {
        xueliang = 100;    
    }

    // Update is called once per frame
    void Update()
    {
        // Reset every frame, so a change made elsewhere lasts at most until the next Update.
        xueliang = 100;
    }
}
