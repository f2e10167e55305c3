using UnityEngine;
using UnityEngine.Sprites;

public class Hytuoiian : MonoBehaviour
{
    public static GameObject zisheng;
    // Start is called before the first frame update
    void Start()
    {
        zisheng = this.gameObject;
        zisheng.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        zisheng = this.gameObject;
    }
}
