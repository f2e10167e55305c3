using UnityEngine;


public class Jxan : MonoBehaviour
{
    public static GameObject zishen;

    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);
        
    }
    /// <summary>
    /// Shows only the Jxxs panel. Each panel must have assigned its static zishen first, or
    /// SetActive throws.
    /// </summary>
    public void Jxff()
    {
        Dfjm.zishen.SetActive(false);
        Qqjm.zishen.SetActive(false);
        Jxxs.zishen.SetActive(true);
        Zcxs.zishen.SetActive(false);
        Wlxs.zishen.SetActive(false);
        Yjsxs.zishen.SetActive(false);
        Fdxs.zishen.SetActive(false);
        Ytxs.zishen.SetActive(false);
        Ztsxs.zishen.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
