/*
 * Fires a warship cannon shell for the slot chosen by Tiedanpao.weizhi. Chuangjiantiedan spawns
 * prefab at zongzhiyuan.WEIZHI with zongzhiyuan.jiaodu, swaps that slot's sprite, and raises both
 * the shared static lock jjps and the slot's flag in zongzhiyuan, so further calls fire nothing
 * until other code lowers them.
 */
using UnityEngine;
using UnityEngine.Sprites;
using UnityEngine.UI;

public class Jjpsz : MonoBehaviour
{
    public GameObject prefab;
    public Transform chaoxiang;  //子弹生成位置
    public static GameObject tdpdx;   //来回摆动物体的输入
    public static Quaternion jiaodu;     //角度
    public static GameObject tdpimage;   //子弹图片的输入
    public static int weizhi = 0;     //ui顺序弹层所用整数


    public Transform zuoyi;    //左一士兵
    public Transform zuoer;    //左二士兵
    public Transform zuosan;   //左三士兵
    public Transform zuosi;    //左四士兵

    /// <summary>
    /// Static, so all instances share one lock; this class never lowers it.
    /// </summary>
    public static float jjps = 0;     //拿此子弹单位的定时器，正整数则禁止发射，等于了0则可以发射
    public static GameObject zishen;
    public static Transform start = null;    //开始的单位位置

    // Start is called before the first frame update
    void Start()
    {
        jiaodu = Quaternion.Euler(0, 145, 0);    //设置角度
        zishen = this.gameObject;
        zishen.SetActive(false);

    }

    public void Chuangjiantiedan()
    {
        // Runs before the lock check, so Zuoyi receives this prefab even when nothing is fired.
        Zuoyi.zuoyiwuti = prefab;   //将所选士官子弹传到左一ai里
        //生成子弹方法
        if (jjps < 1)    //不是使用中状态的话
        {
            //判断生成位置
            if (zongzhiyuan.jjpczs > 0 && Tiedanpao.weizhi == 1 && jjps < 1 && zongzhiyuan.zy < 1)
            {
                // Slot 1 needs jjpczs above 0 and zongzhiyuan.zy below 1; slots 2, 3 and 4 test
                // yy, ze and ye in that order, and any other weizhi fires nothing.
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                //将士官自己的子弹替换为当前正在使用的士官子弹图片
                Zuoyi.zytupian.sprite = Resources.Load("Image/junjianpao", typeof(Sprite)) as Sprite;

                // Setting jjps to 1 blocks every slot, not only this one, since the outer check
                // tests it first.
                jjps = 1;  //生成定时器1秒
                zongzhiyuan.zy = 1;    //标记定时器

            }
            else if (zongzhiyuan.jjpczs > 0 && Tiedanpao.weizhi == 2 && jjps < 1 && zongzhiyuan.yy < 1)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                //将士官自己的子弹替换为当前正在使用的士官子弹图片
                Zuoer.zetupian.sprite = Resources.Load("Image/junjianpao", typeof(Sprite)) as Sprite;

                jjps = 1;  //生成定时器1秒
                zongzhiyuan.yy = 1;    //标记定时器
            }
            else if (zongzhiyuan.jjpczs > 0 && Tiedanpao.weizhi == 3 && jjps < 1 && zongzhiyuan.ze < 1)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                //将士官自己的子弹替换为当前正在使用的士官子弹图片
                Zuosan.zstupian.sprite = Resources.Load("Image/junjianpao", typeof(Sprite)) as Sprite;

                jjps = 1;  //生成定时器1秒
                zongzhiyuan.ze = 1;    //标记定时器
            }
            else if (zongzhiyuan.jjpczs > 0 && Tiedanpao.weizhi == 4 && jjps < 1 && zongzhiyuan.ye < 1)
            {
                // Slot 4 updates the Zuosi image and marks ye.
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                //将士官自己的子弹替换为当前正在使用的士官子弹图片
                Zuosi.zstupian.sprite = Resources.Load("Image/junjianpao", typeof(Sprite)) as Sprite;

                jjps = 1;  //生成定时器1秒
                zongzhiyuan.ye = 1;    //标记定时器
            }


        }
        else //如果是使用中状态的话
        {

        }

    }
}
