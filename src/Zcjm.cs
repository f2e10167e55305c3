using UnityEngine;

public class Zcjm : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        // Static handle, set in Start; null until this object has started.
        zishen = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
