/*
 * Registers itself as static zishen, hidden at Start; its button handler swaps the Dfjm panel for
 * Qqjm and hides seven other display objects.
 */
using UnityEngine;
public class Qqan:MonoBehaviour
{
    public static GameObject zishen;
    void Start()
    {
        zishen=gameObject;
        zishen.SetActive(false);
    }
    public void Qqff(){
        Dfjm.zishen.SetActive(false);
        Qqjm.zishen.SetActive(true);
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
