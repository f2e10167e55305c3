using UnityEngine;
using UnityEngine.Sprites;

public class Hytuoiian : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        // Registers then hides; Hysxan.Hysxsj shows it again after a purchase.
        zishen = this.gameObject;
        zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        zishen = this.gameObject;
    }
}
