using UnityEngine;
using UnityEngine.UI;


public class Kqyxjiemian : MonoBehaviour
{
    public static GameObject zishen;
    public Text xianshi;


    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;


    }

    // Update is called once per frame
    void Update()
    {

        // Set in every frame as well as in Start. The reference persists after the object is
        // deactivated.
        zishen = this.gameObject;

    }
}
