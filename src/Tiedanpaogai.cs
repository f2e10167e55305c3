/*
 * Places the upgraded iron cannon the same way Tiedanpao places the plain one, with its own count
 * tdpgs and stock check tdpgczs. It reads the slot from Tiedanpao.weizhi rather than its own
 * weizhi, and it writes the same zongzhiyuan slot flags, so a slot filled by either cannon blocks
 * the other. In Start the object hides itself and keeps a static handle, zishen, so other code can
 * show it again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;

public class Tiedanpaogai : MonoBehaviour {

    public GameObject prefab;          //铁弹炮改
    public Transform chaoxiang;
    public static GameObject tdpdx;
    public static Quaternion jiaodu;
    public static GameObject tdpimage;        //铁弹炮img
    public static int weizhi;          //位置
    public Transform zuoyi;           //左移
    public Transform zuoer;        
    public Transform zuosan;         
    public Transform zuosi;         
    public static int tdpgs;      //铁弹炮改数
    public static GameObject zishen;      //自身

    public static Transform start = null;

    // 初始化
    void Start()    
    {
        jiaodu = Quaternion.Euler(0f, 145f, 0f);

        // Stored before hiding, because GameObject.Find does not return inactive objects, so
        // zishen is the way back to this one.
        zishen = gameObject;  //可在脚本中写禁用
        zishen.SetActive(false);   //禁用
    }


    //生成铁弹炮改
    public void Chuangjiantiedan()
    {
        // Assigned before the checks, overwriting whatever Tiedanpao last put there.
        Zuoyi.zuoyiwuti = prefab;

        // One upgraded cannon at a time: tdpgs becomes 1 on success and only Xiazhen resets it.
        if (tdpgs < 1)                     //可生成铁弹炮改数
        {
            //左边
            if (zongzhiyuan.tdpgczs > 0 && Tiedanpao.weizhi == 1 && tdpgs < 1 && zongzhiyuan.zy < 1)   
            {
                // Example: with Tiedanpao.weizhi 1, tdpgczs 2 and zy 0, this spawns the prefab and
                // sets zy to 1, so a later Tiedanpao call for slot 1 fails its zy < 1 test.
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);           //默认位置，方向
                Zuoyi.zytupian.sprite = Resources.Load("Image/tiedanpaogai", typeof(Sprite)) as Sprite;//建筑样式

                tdpgs = 1;
                zongzhiyuan.zy = 1;  //已这设为1
            }

               // 左二
            else if (zongzhiyuan.tdpgczs > 0 && Tiedanpao.weizhi == 2 && tdpgs < 1 && zongzhiyuan.yy < 1) 
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);   //默认位置，方向
                Zuoer.zetupian.sprite = Resources.Load("Image/tiedanpaogai", typeof(Sprite)) as Sprite;    //建筑样式

                tdpgs = 1;
                zongzhiyuan.yy = 1;  //已这设为1
            }

              //左三
             else if (zongzhiyuan.tdpgczs > 0 && Tiedanpao.weizhi == 3 && tdpgs < 1 && zongzhiyuan.ze < 1)
              {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosan.zstupian.sprite = Resources.Load("Image/tiedanpaogai", typeof(Sprite)) as Sprite;

                tdpgs = 1;
                zongzhiyuan.ze = 1;
            }
            //左四
            else if (zongzhiyuan.tdpgczs > 0 && Tiedanpao.weizhi == 4 && tdpgs < 1 && zongzhiyuan.ye < 1)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosi.zstupian.sprite = Resources.Load("Image/tiedanpaogai", typeof(Sprite)) as Sprite;

                tdpgs = 1;
                zongzhiyuan.ye = 1;
            }
        }
        else
        {
        }
    }
}
