/*
 * Switches to the main-turret tab. Start stores this object in the static zishen and hides it.
 * Ztsff hides the eight other detail panels and shows Ztsxs.
 */
using UnityEngine;

public class Ztsan : MonoBehaviour
{
    static public GameObject zishen;
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);


    }

    public void Ztsff()
    {
        Dfjm.zishen.SetActive(false);
        Qqjm.zishen.SetActive(false);
        Jxxs.zishen.SetActive(false);
        Zcxs.zishen.SetActive(false);
        Wlxs.zishen.SetActive(false);
        Yjsxs.zishen.SetActive(false);
        Fdxs.zishen.SetActive(false);
        Ytxs.zishen.SetActive(false);
        Ztsxs.zishen.SetActive(true);

    }

    // Update is called once per frame
    void Update()
    {

    }



}
