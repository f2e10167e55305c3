/*
 * Places a tank turret on one of four slots: Start fixes the static angle and hides the button,
 * and Chuangjiantiedan reads the slot from Tiedanpao.weizhi, spawns the prefab at
 * zongzhiyuan.WEIZHI when one is owned and the slot is free, then marks the slot and tkps as used.
 */
using UnityEngine;
public class Tankepaoshangzhen : MonoBehaviour
{
    public GameObject prefab;            //生成坦克炮的模型
    public Transform chaoxiang;           //生成坦克炮的位置
    public static GameObject tdpdx;      //模型的坐标数据
    public static Quaternion jiaodu;                  //模型的方向
    public static GameObject tdpimage;
    public static int weizhi;                  //放塔位置的状态
    public Transform zuoyi;
    public Transform zuoer;
    public Transform zuosan;
    public Transform zuosi;
    public static int tkps;
    public static GameObject zishen;
    public static Transform start = null;

    void Start()
    {
        jiaodu = Quaternion.Euler(0, 145, 0);
        zishen=gameObject;
        zishen.SetActive(false);
    }

    public void Chuangjiantiedan() //创建炮塔
    {
        // Set before any check, so Zuoyi.zuoyiwuti points at this prefab even when nothing is
        // placed.
        Zuoyi.zuoyiwuti=prefab;
        if(tkps<1)
        {
            // Slots 1 to 4 use the flags zy, yy, ze and ye and the images of Zuoyi, Zuoer, Zuosan
            // and Zuosi; only the current slot's branch can run, so one call places at most one
            // turret.
            if (zongzhiyuan.tkpczs > 0 && Tiedanpao.weizhi == 1 && tkps < 1 && zongzhiyuan.zy < 1)    //当满足条件时生成炮塔并出现透明槽位
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuoyi.zytupian.sprite = Resources.Load("Image/tankepao", typeof(Sprite)) as Sprite;
                // tkps is static and nothing in this class resets it, so after one placement a
                // press for any slot does nothing.
                tkps=1;
                zongzhiyuan.zy=1;
            }
            else if (zongzhiyuan.tkpczs > 0 && Tiedanpao.weizhi == 2 && tkps < 1 && zongzhiyuan.yy < 1)
            {
               Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuoer.zetupian.sprite = Resources.Load("Image/tankepao", typeof(Sprite)) as Sprite;
                tkps=1;
                zongzhiyuan.yy=1;
            }
            else if (zongzhiyuan.tkpczs > 0 && Tiedanpao.weizhi == 3 && tkps < 1 && zongzhiyuan.ze < 1)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosan.zstupian.sprite = Resources.Load("Image/tankepao", typeof(Sprite)) as Sprite;
                tkps=1;
                zongzhiyuan.ze=1;
            }
            else if (zongzhiyuan.tkpczs > 0 && Tiedanpao.weizhi == 4 && tkps < 1 && zongzhiyuan.ye < 1)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosi.zstupian.sprite = Resources.Load("Image/tankepao", typeof(Sprite)) as Sprite;
                tkps=1;
                zongzhiyuan.ye=1;
            }
        }
        else
        {
        }
    }
}
