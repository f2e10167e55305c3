/*
 * Slot button for turret position 1. Start builds a 25° yaw, and Paoxiaoshi copies it into
 * zongzhiyuan.jiaodu, opens the turret panel, sets Tiedanpao.weizhi to 1 and targets zuoyi.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zuoyi : MonoBehaviour
{

    public Transform zuoyiweizhi;
    
    public Quaternion zyjiaodu;

    public Transform zuoyi;
    static public GameObject zuoyiwuti;
    static public Image zytupian;


    void Start()
    {
        zyjiaodu = Quaternion.Euler(0f, 25f, 0f);
        zytupian = GetComponent<Image>();   //主炮图片
    }
    public void Paoxiaoshi()
    {
        zongzhiyuan.jiaodu = zyjiaodu;
        Paojiemian.Paojm.SetActive(true);
        //炮头调节
        Tiedanpao.weizhi = 1;
        zongzhiyuan.WEIZHI = zuoyi;
    }
    // Update is called once per frame
    void Update()
    {

    }





}
