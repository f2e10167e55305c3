using UnityEngine;
using UnityEngine.Sprites;

public class Hysx : MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        // Only registers itself; unlike the panels it stays visible at start.
        zishen = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
