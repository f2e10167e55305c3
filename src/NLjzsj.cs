/*
 * Button handler that, with enough jinengdian, pays the cost, raises both levels and
 * Nljuzhen.xiaoguos by one, and sets the next cost to new level times ten, so level 3 costs 30.
 */
using UnityEngine;
public class NLjzsj:MonoBehaviour
{
    void Start()
    {
    }
    public void SJ(){
        if(zongzhiyuan.jinengdian>=zongzhiyuan.jinengxuqius){
            Nljuzhen.xiaoguos+=1;
            zongzhiyuan.jinengdian-=zongzhiyuan.jinengxuqius;
            Nljuzhen.dengjis+=1;
            zongzhiyuan.jinengdengji+=1;
            zongzhiyuan.jinengxuqius=zongzhiyuan.jinengdengji*10;
        }
    }
    void Update()
    {
    }
}
