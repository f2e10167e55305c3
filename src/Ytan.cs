using UnityEngine;
using UnityEngine.UI;

public class Ytan : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);
    }
    /// <summary>
    /// Shows only the Ytxs panel and hides the other eight. Each panel's zishen must already be set
    /// by its Start.
    /// </summary>
    public void Ytff()
    {
        Dfjm.zishen.SetActive(false);
        Qqjm.zishen.SetActive(false);
        Jxxs.zishen.SetActive(false);
        Zcxs.zishen.SetActive(false);
        Wlxs.zishen.SetActive(false);
        Yjsxs.zishen.SetActive(false);
        Fdxs.zishen.SetActive(false);
        Ytxs.zishen.SetActive(true);
        Ztsxs.zishen.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
