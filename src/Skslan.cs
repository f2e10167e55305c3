using UnityEngine;

public class Skslan : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void SJ()
    {
        // Cost is paid before it rises; new cost is level times 10, e.g. level 3 costs 30.
        if (zongzhiyuan.jinengdian >= zongzhiyuan.jinengxuqius)
        {
            Sksl.xiaoguos += 0.5f;
            zongzhiyuan.jinengdian -= zongzhiyuan.jinengxuqius;
            Sksl.dengjis++;
            zongzhiyuan.jinengdengji++;
            zongzhiyuan.jinengxuqius = zongzhiyuan.jinengdengji * 10;
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
