/*
 * Opens the upgrade panel: the button handler hides four other panels, sets the static flag s to 1
 * and shows each upgrade button only when its zongzhiyuan owned-count is at least one, while
 * Update keeps Psjjm.psjjm active exactly when s is 1 or more.
 */
using UnityEngine;
public class Psjjmkq:MonoBehaviour
{
    public GameObject tdpjm1;
    public static float s=0;
    void Start()
    {
    }
    public void Psjkqan(){
        Tkpgsjjm.tkpgjm.SetActive(false);
        Tkpsjjm.tkpjm.SetActive(false);
        Tdpgsjjm.tdpgjm.SetActive(false);
        Dbpsjjm.zishen.SetActive(false);
        s=1;
        if(zongzhiyuan.tdpgczs>=1){
            Tdpan2.zishen.SetActive(true);
        }else{
            Tdpan2.zishen.SetActive(false);
        }
        if(zongzhiyuan.tkpczs>=1){
            Tkpan1.zishen.SetActive(true);
        }else{
            Tkpan1.zishen.SetActive(false);
        }
        if(zongzhiyuan.tkpgczs>=1){
            Tkpan2.zishen.SetActive(true);
        }else{
            Tkpan2.zishen.SetActive(false);
        }
        if(zongzhiyuan.jjpczs>=1){
            Jjpan1.zishen.SetActive(true);
        }else{
            Jjpan1.zishen.SetActive(false);
        }
        if(zongzhiyuan.dbpczs>=1){
            Dbpan1.zishen.SetActive(true);
        }else{
            Dbpan1.zishen.SetActive(false);
        }
    }
    void Update()
    {
        // Re-applied every frame, so the panel stays hidden until the first press and nothing here
        // hides it again once s is 1.
        if(s<1){
            Psjjm.psjjm.SetActive(false);
        }else{
            Psjjm.psjjm.SetActive(true);
        }
    }
}
