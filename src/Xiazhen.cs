/*
 * Destroys every placed cannon and resets placement state, so the build scripts such as Tiedanpao
 * accept new placements again.
 */
using UnityEngine;

public class Xiazhen : MonoBehaviour 
{
	//下阵
	public  void Xz()
	{
        Destroy(Tdpxz.Tdp);    //清除Tiedanpao下物体（铁弹炮）
        Destroy(Tdpgxz.tdpg);   //清除Tiedanpao下物体（铁弹炮改）
        Destroy(Tkpxz.tkp);    //清除Tankepaoshangzhen下物体（坦克炮）
        Destroy(Tkpgxz.tkpg);    //清除Tankepaoshangzhen下物体（坦克炮改）
        Destroy(Jjpxz.jjp); //清除Jijianpaoshangzhen下物体（加农炮）
        Destroy(Dbpxz.dbp); //清除Dabaopaoshangzhen下物体（大炮炮）
        Zuoyi.zytupian.sprite = null;
        Zuoer.zetupian.sprite = null;
        Zuosan.zstupian.sprite = null;
        Zuosi.zstupian.sprite = null;
        // Zeroing the counts and the zy, ze, yy and ye slot flags reopens all four slots.
        Tiedanpao.tdps = 0;
        Tiedanpaogai.tdpgs = 0;
        Tankepaoshangzhen.tkps = 0;
        Tkpgsz.tkpgs = 0;
        Jjpsz.jjps = 0;
        Dbpsz.dbps = 0;
        zongzhiyuan.zy = 0;
        zongzhiyuan.ze = 0;
        zongzhiyuan.yy = 0;
        zongzhiyuan.ye = 0;
    }
	
}
