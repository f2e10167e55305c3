/*
 * Places one tank gun instance. Chuangjiantiedan spawns the prefab at zongzhiyuan.WEIZHI with
 * zongzhiyuan.jiaodu, picks a target by Tiedanpao.weizhi (1 to 4), and sets that target's sprite
 * and its zongzhiyuan flag (zy, yy, ze or ye). Setting tkpgs to 1 blocks any further placement.
 * The panel hides itself on Start.
 */
using UnityEngine;

public class Tkpgsz : MonoBehaviour
{
    public GameObject prefab;
    public Transform chaoxiang;
    public static GameObject tdpdx;
    public static Quaternion jiaodu;
    public static Transform start = null;
    public static GameObject tdpimage;
    public static int weizhi = 0;
    public Transform zuoyi;
    public Transform zuoer;
    public Transform zuosan;
    public Transform zuosi;
    /// <summary>
    /// Placement counter: once it reaches 1, Chuangjiantiedan does nothing more.
    /// </summary>
    public static int tkpgs=0;
    public static GameObject zishen;
    void Start()
    {
        jiaodu = Quaternion.Euler(0,145,0);
        zishen = gameObject;
        zishen.SetActive(false);  
    }
    public void Chuangjiantiedan()
    {

        // Assigned before any check, so Zuoyi.zuoyiwuti changes even when nothing is spawned.
        Zuoyi.zuoyiwuti = prefab;//左一预制体
        if (tkpgs<1)
        {
            // A branch needs stock in tkpgczs, a matching weizhi and a free flag for that target.
            // If any condition fails, nothing happens.
            if (zongzhiyuan.tkpgczs>0f && Tiedanpao.weizhi == 1 && tkpgs < 1 && zongzhiyuan.zy < 1f)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position,zongzhiyuan.jiaodu);//游戏物体
                // Resources.Load needs the sprite under a Resources folder at Image/tankepaogai,
                // or the sprite is set to null.
                Zuoyi.zytupian.sprite = Resources.Load("Image/tankepaogai", typeof(Sprite)) as Sprite;
                tkpgs = 1;
                // Marks the first target as taken, so no other placement script passing this flag
                // check can fill it.
                zongzhiyuan.zy = 1f;
            }
            else if (zongzhiyuan.tkpgczs > 0f && Tiedanpao.weizhi == 2 && tkpgs < 1 && zongzhiyuan.yy < 1f)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);//游戏物体
                // Same steps as position 1, but the flag set is yy and the sprite goes to Zuoer.
                Zuoer.zetupian.sprite = Resources.Load("Image/tankepaogai", typeof(Sprite)) as Sprite;
                tkpgs = 1;
                zongzhiyuan.yy = 1f;
            }
            else if (zongzhiyuan.tkpgczs > 0f && Tiedanpao.weizhi == 3 && tkpgs < 1 && zongzhiyuan.ze < 1f)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);//游戏物体
                // Position 3 pairs the Zuosan sprite with the ze flag.
                Zuosan.zstupian.sprite = Resources.Load("Image/tankepaogai", typeof(Sprite)) as Sprite;
                tkpgs = 1;
                zongzhiyuan.ze = 1f;
            }
            else if (zongzhiyuan.tkpgczs > 0f && Tiedanpao.weizhi == 4 && tkpgs < 1 && zongzhiyuan.ye < 1f)
            {
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);//游戏物体
                // Position 4 pairs the Zuosi sprite with the ye flag.
                Zuosi.zstupian.sprite = Resources.Load("Image/tankepaogai", typeof(Sprite)) as Sprite;
                tkpgs = 1;
                zongzhiyuan.ye = 1f;
            }
        }
        else
        {

        }
    }
}
