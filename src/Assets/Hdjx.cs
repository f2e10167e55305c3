using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Hdjx : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        // Start runs only while active, so this object must begin active to register.
        zishen = this.gameObject;
        zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
