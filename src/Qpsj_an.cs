/*
 * Pays Qpqs.jinqians from Money to raise Qpqs level and multiplier by one, doubling the price each
 * time (1000, 2000, 4000) and showing the skill button.
 */
using UnityEngine;
public class Qpsj_an:MonoBehaviour
{
    void Start()
    {
    }
    public void Qpqsan(){
        if(zongzhiyuan.Money>=Qpqs.jinqians){
            zongzhiyuan.Money-=Qpqs.jinqians;
            Qpqs.dengjis+=1;
            Qpqs.xiaoguos+=1;
            Qpqs.jinqians*=2;
            Qpqsjn.dangqian.SetActive(true);
            Qpsjxs.zishen.SetActive(true);
        }
    }
    void Update()
    {
    }
}
