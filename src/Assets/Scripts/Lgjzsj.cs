using UnityEngine;

public class Lgjzsj : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void SJ()
    {
        // Levels 0 to 100 pass the check, so the highest reachable level is 101.
        if (zongzhiyuan.jinengdian >= zongzhiyuan.jinengxuqius&&Lgjz.dengjis<=100)
        {
            Lgjz.xiaoguos += 0.01f;
            zongzhiyuan.jinengdian -= zongzhiyuan.jinengxuqius;
            Lgjz.dengjis++;
            zongzhiyuan.jinengdengji++;
            // Cost follows total skill level; e.g. at level 3 the next upgrade costs 30 points.
            zongzhiyuan.jinengxuqius = zongzhiyuan.jinengdengji * 10;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
