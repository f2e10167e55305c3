/*
 * Dfff is a tab click that shows the Dfjm panel and hides the eight other panels, so only Dfjm
 * stays visible. Each panel's static zishen must have been set before the click.
 */
using UnityEngine;

public class Dfan : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Dfff()
    {
        Dfjm.zishen.SetActive(true);
        Qqjm.zishen.SetActive(false);
        Jxxs.zishen.SetActive(false);
        Zcxs.zishen.SetActive(false);
        Wlxs.zishen.SetActive(false);
        Yjsxs.zishen.SetActive(false);
        Fdxs.zishen.SetActive(false);
        Ytxs.zishen.SetActive(false);
        Ztsxs.zishen.SetActive(false);
    }
    void Update()
    {

    }
}
