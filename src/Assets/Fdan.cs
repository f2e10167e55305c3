/*
 * This tab button hides itself on Start. When clicked, it shows the Fdxs panel and hides the other
 * eight panels.
 */
using UnityEngine;

public class Fdan : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);
    }

    public void Fdff()
    {
        // Each listed panel's static zishen must already have been set by its own Start.
        Dfjm.zishen.SetActive(false);
        Qqjm.zishen.SetActive(false);
        Jxxs.zishen.SetActive(false);
        Zcxs.zishen.SetActive(false);
        Wlxs.zishen.SetActive(false);
        Yjsxs.zishen.SetActive(false);
        Fdxs.zishen.SetActive(true);
        Ytxs.zishen.SetActive(false);
        Ztsxs.zishen.SetActive(false);
    }
    void Update()
    {

    }
}
