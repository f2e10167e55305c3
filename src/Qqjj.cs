/*
 * Spends spare qqczs copies: bts is qqczs minus one, so one copy is kept, and a press with a spare
 * uses a copy and adds 3 to qqhl and qqtx; 3 copies show X2.
 */
using UnityEngine;
using UnityEngine.UI;
public class Qqjj:MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;
    void Start()
    {
    }
    public void Qqjjff(){
        if(bts>=1){
            zongzhiyuan.qqczs-=1;
            zongzhiyuan.qqhl+=3;
            zongzhiyuan.qqtx+=3;
        }
    }
    void Update()
    {
        suoxu.text="进阶所需：1";
        bts=zongzhiyuan.qqczs-1;
        yys.text="X"+bts;
        czs.text="成长："+zongzhiyuan.qqhl;
    }
}
