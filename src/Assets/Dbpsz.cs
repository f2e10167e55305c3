/*
 * Chuangjiantiedan spawns the turret prefab at most once. It reads the slot number 1 to 4 from
 * Tiedanpao.weizhi and needs dbpczs to be positive and that slot's zongzhiyuan flag to be free. It
 * then creates the prefab at zongzhiyuan.WEIZHI with zongzhiyuan.jiaodu, swaps that slot's icon,
 * and marks both the slot flag and the static dbps as used. Nothing in this file resets dbps, so
 * later calls fall through to the empty else.
 */
using UnityEngine;

public class Dbpsz : MonoBehaviour
{
    //这个脚本为碉堡炮个性化的生成脚本
    public GameObject prefab;
    public static Transform start = null;
    public Transform chaoxiang;
    public static GameObject tdpdx;
    public static Quaternion jiaodu;
    public static GameObject tdpimage;
    public static int weizhi;
    public Transform zuoyi;
    public Transform zuoer;
    public Transform zuosan;
    public Transform zuosi;
    public static int dbps;
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        jiaodu = Quaternion.Euler(0, 145, 0);
        zishen = this.gameObject;
        // The object hides itself on Start; other scripts can show it again through zishen.
        zishen.SetActive(false);
    }

    public void Chuangjiantiedan()
    {
        // This assignment happens on every call, even when nothing is spawned.
        Zuoyi.zuoyiwuti = prefab;
        if (dbps < 1)
        {
            // Slot 1 checks and sets zongzhiyuan.zy and swaps the Zuoyi icon.
            if (zongzhiyuan.dbpczs > 0 && Tiedanpao.weizhi == 1 && dbps < 1 && zongzhiyuan.zy < 1)
            {
                //位置1的话创建预制体
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                //被创建之后图片会变为
                Zuoyi.zytupian.sprite = Resources.Load("Image/diaobaopao", typeof(Sprite)) as Sprite;
                //生成了后置为1，不然会一直召唤
                dbps = 1;
                // Marking the slot taken stops this branch from running again.
                zongzhiyuan.zy = 1;
            }
            // Slot 2 uses yy, slot 3 uses ze and slot 4 uses ye. The slot number only picks the
            // flag and icon, since every branch spawns at zongzhiyuan.WEIZHI.
            if (zongzhiyuan.dbpczs > 0 && Tiedanpao.weizhi == 2 && dbps < 1 && zongzhiyuan.yy < 1)
            {
                //坐标2依此类推
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                // Loading from Resources needs the sprite at Image/diaobaopao inside a Resources
                // folder, or the icon becomes null.
                Zuoer.zetupian.sprite = Resources.Load("Image/diaobaopao", typeof(Sprite)) as Sprite;
                dbps = 1;
                zongzhiyuan.yy = 1;

            }
            if (zongzhiyuan.dbpczs > 0 && Tiedanpao.weizhi == 3 && dbps < 1 && zongzhiyuan.ze < 1)
            {
                //坐标3
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosan.zstupian.sprite = Resources.Load("Image/diaobaopao", typeof(Sprite)) as Sprite;
                dbps = 1;
                zongzhiyuan.ze = 1;

            }
            if (zongzhiyuan.dbpczs > 0 && Tiedanpao.weizhi == 4 && dbps < 1 && zongzhiyuan.ye < 1)
            {
                //坐标4
                Instantiate(prefab, zongzhiyuan.WEIZHI.position, zongzhiyuan.jiaodu);
                Zuosi.zstupian.sprite = Resources.Load("Image/diaobaopao", typeof(Sprite)) as Sprite;
                dbps = 1;
                zongzhiyuan.ye = 1;
            }

        }
        else
        {
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
