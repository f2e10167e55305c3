/*
 * Opens the Zrjiemian panel and shows each turret picture only for kinds whose zongzhiyuan
 * owned-count is at least one.
 */
using UnityEngine;
using UnityEngine.UI;
public class Bz:MonoBehaviour
{
    void Start(){

    }
    void Update(){
        
    }
    public void Dianji(){
        // The panel opens first; each check below ties one count to one picture, and zero or less
        // hides it, so pictures left on from an earlier open are switched off.
        Zrjiemian.zrjm.SetActive(true);
        //帮助界面炮台图
        if(zongzhiyuan.tdpgczs>=1){
            Tiedanpaogai.zishen.SetActive(true);
        }else{
            Tiedanpaogai.zishen.SetActive(false);
        }
        if(zongzhiyuan.tkpczs>=1){
            Tankepaoshangzhen.zishen.SetActive(true);
        }else{
            Tankepaoshangzhen.zishen.SetActive(false);
        }
        if(zongzhiyuan.tkpgczs>=1){
            Tkpgsz.zishen.SetActive(true);
        }else{
            Tkpgsz.zishen.SetActive(false);
        }
        if(zongzhiyuan.jjpczs>=1){
            Jjpsz.zishen.SetActive(true);
        }else{
            Jjpsz.zishen.SetActive(false);
        }
        if(zongzhiyuan.dbpczs>=1){
            Dbpsz.zishen.SetActive(true);
        }else{
            Dbpsz.zishen.SetActive(false);
        }
    }
}
