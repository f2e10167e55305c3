/*
 * Button that starts hidden, is shown by Wrjkq once zongzhiyuan.wlczs reaches 1, and switches to
 * the Wlxs panel.
 */
using UnityEngine;

public class Wlan : MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        zishen = gameObject;
        zishen.SetActive(false);
    }
    public void Wlff()
    {
        // Of the nine detail panels, only Wlxs is left active. Each one must have run Start so its
        // zishen is set.
        Dfjm.zishen.SetActive(false);
        Qqjm.zishen.SetActive(false);
        Jxxs.zishen.SetActive(false);
        Zcxs.zishen.SetActive(false);
        Wlxs.zishen.SetActive(true);
        Yjsxs.zishen.SetActive(false);
        Fdxs.zishen.SetActive(false);
        Ytxs.zishen.SetActive(false);
        Ztsxs.zishen.SetActive(false);
    }
    void Update()
    {
        
    }
}
