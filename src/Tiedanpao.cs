/*
 * Places one iron-cannon prefab into one of four build slots, picked by the shared static weizhi.
 * Chuangjiantiedan spawns the prefab at zongzhiyuan.WEIZHI with zongzhiyuan.jiaodu and swaps the
 * chosen slot's image. It then sets both this class's cannon count and that slot's occupancy flag
 * in zongzhiyuan. Xiazhen later zeroes the count and flags, and only then can another placement
 * succeed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;

[System.Serializable]
public class Tiedanpao : MonoBehaviour
{

    public GameObject prefab;             //铁弹炮
    public Transform chaoxiang;
    public static GameObject tdpdx;
    /// <summary>
    /// Static, so the 145-degree yaw that Start writes is shared by every instance;
    /// Chuangjiantiedan uses zongzhiyuan.jiaodu instead.
    /// </summary>
    public static Quaternion jiaodu;
    public static GameObject tdpimage;        //铁弹炮img
    public static int weizhi;          //位置
    public Transform zuoyi;           //左移
    public Transform zuoer;        
    public Transform zuosan;         
    public Transform zuosi;         
    /// <summary>
    /// Static count of placed iron cannons; once it is 1, Chuangjiantiedan does nothing until
    /// Xiazhen sets it back to 0.
    /// </summary>
    public static int tdps;           //铁弹炮数

    public static Transform start = null;


    // 初始化
    void Start()  
    {
        jiaodu = Quaternion.Euler(0f, 145f, 0f);     //铁弹炮方向为145
    }


    //生成铁弹炮
    public void Chuangjiantiedan()
    {
        // Assigned before any check, so Zuoyi.zuoyiwuti points at this prefab even when nothing
        // gets placed.
        Zuoyi.zuoyiwuti = prefab;       //默认物体

        // Each slot pairs a weizhi value with its own flag: 1 with zy, 2 with yy, 3 with ze, 4
        // with ye; tdpczs must also be above 0, and it is not lowered here.
        if (tdps < 1)                  //可生成铁弹炮数
        {
            //左边
            if (zongzhiyuan.tdpczs > 0 && weizhi == 1 && tdps < 1 && zongzhiyuan.zy < 1)  
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);           //默认位置，方向
                // Loads from a Resources folder path; the as-cast leaves the sprite null if no
                // Sprite asset exists there.
                Zuoyi.zytupian.sprite = Resources.Load("Image/tiedanpao", typeof(Sprite)) as Sprite;//建筑样式

                tdps = 1;
                zongzhiyuan.zy = 1;  //已这设为1
            }

               // 左二
            else if (zongzhiyuan.tdpczs > 0 && weizhi == 2 && tdps < 1 && zongzhiyuan.yy < 1) 
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);  //默认位置，方向
                Zuoer.zetupian.sprite = Resources.Load("Image/tiedanpao", typeof(Sprite)) as Sprite;    //建筑样式

                tdps = 1;
                zongzhiyuan.yy = 1; //已这设为1
            }

              //左三
             else if (zongzhiyuan.tdpczs > 0 && weizhi == 3 && tdps < 1 && zongzhiyuan.ze < 1)
              {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosan.zstupian.sprite = Resources.Load("Image/tiedanpao", typeof(Sprite)) as Sprite;

                tdps = 1;
                zongzhiyuan.ze = 1;
            }
            //左四
            else if (zongzhiyuan.tdpczs > 0 && weizhi == 4 && tdps < 1 && zongzhiyuan.ye < 1)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosi.zstupian.sprite = Resources.Load("Image/tiedanpao", typeof(Sprite)) as Sprite;

                tdps = 1;
                zongzhiyuan.ye = 1;
            }

        }
        else
        {
       }
    }
}
