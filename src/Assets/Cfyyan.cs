/*
 * This upgrade button spends skill points on Cfyy's money multiplier and also raises
 * zongzhiyuan.jinqianbeishu.
 */
using UnityEngine;

public class Cfyyan : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    { }
    
    public void SJ()
    {
       
            if (zongzhiyuan.jinengdian >= zongzhiyuan.jinengxuqius)
            {
                Cfyy.xiaoguos++;
                zongzhiyuan.jinengdian = zongzhiyuan.jinengdian - zongzhiyuan.jinengxuqius;
                Cfyy.dengjis++;
                zongzhiyuan.jinengdengji++;
                // The price grows with the shared skill level, which Cnyzan also raises. For
                // example, at level 3 the next upgrade of either skill costs 30 points.
                zongzhiyuan.jinengxuqius = zongzhiyuan.jinengdengji * 10;
                zongzhiyuan.jinqianbeishu++;
            }
    }
    void Update()
    {
    }
}
