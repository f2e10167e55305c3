/*
 * Pays eight tiers of Zs rewards as zongzhiyuan.lhs reaches rising thresholds; cjs is the current
 * tier, lhs its threshold and hdzs the reward shown for it, and Update writes these into the texts
 * each frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lhcjlq:MonoBehaviour
{
    public Text cjxs;
    private float cjs=1;
    private float lhs=10;
    public Text hds;
    public Text sds;
    private float hdzs=50;
    void Start()
    {
    }
    public void Lqcj(){
        // The checks are separate ifs, so one press can claim several tiers: with zongzhiyuan.lhs
        // at 60, tier 1 pays 50 and raises the threshold to 50, then tier 2 pays 100 and raises it
        // to 100.
        if(cjs==1&&zongzhiyuan.lhs>=lhs){
            zongzhiyuan.Zs+=50;
            cjs=cjs+1;
            lhs=50;
            hdzs=100;
        }
        if(cjs==2&&zongzhiyuan.lhs>=lhs){
            hdzs=200;
            zongzhiyuan.Zs+=100;
            cjs=cjs+1;
            lhs=100;
        }
        if(cjs==3&&zongzhiyuan.lhs>=lhs){
            hdzs=300;
            zongzhiyuan.Zs+=200;
            cjs=cjs+1;
            lhs=200;
        }
        if(cjs==4&&zongzhiyuan.lhs>=lhs){
            hdzs=400;
            zongzhiyuan.Zs+=300;
            cjs=cjs+1;
            lhs=300;
        }
        if(cjs==5&&zongzhiyuan.lhs>=lhs){
            hdzs=500;
            zongzhiyuan.Zs+=400;
            cjs=cjs+1;
            lhs=400;
        }
        if(cjs==6&&zongzhiyuan.lhs>=lhs){
            hdzs=800;
            zongzhiyuan.Zs+=500;
            cjs=cjs+1;
            lhs=500;
        }
        if(cjs==7&&zongzhiyuan.lhs>=lhs){
            hdzs=1000;
            zongzhiyuan.Zs+=800;
            cjs=cjs+1;
            lhs=600;
        }if(cjs==8&&zongzhiyuan.lhs>=lhs){
            zongzhiyuan.Zs+=1000;
            // Tier 0 matches no check, so after tier 8 further presses pay nothing.
            cjs=0;
            lhs=700;
        }
    }
    void Update()
    {
        cjxs.text="总轮回次数"+lhs+"!";
        hds.text=""+hdzs;
        sds.text="当前轮回总数："+zongzhiyuan.lhs;
    }
}
