using UnityEngine;
using UnityEngine.UI;


[RequireComponent(typeof(Image))]
public class Fksjxs : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        // Hidden after registering; Fksj_an re-shows it, which needs this Start to have run.
        zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        zishen = this.gameObject;
    }
}
