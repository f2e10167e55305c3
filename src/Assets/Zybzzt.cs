using UnityEngine;

public class Zybzzt : MonoBehaviour
{

    static public GameObject zishen;
    void Start()
    {
        // Unlike the other panels, this one is not hidden at start.
        zishen = this.gameObject;

    }

    // Update is called once per frame
    void Update()
    {

    }
}
