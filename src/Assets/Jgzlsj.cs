using UnityEngine;
using UnityEngine.Sprites;


public class Jgzlsj : MonoBehaviour
{
    public Jgzlsj()
    {
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    public void SJ()
    {
        if (zongzhiyuan.jinengdian >= zongzhiyuan.jinengxuqius)
        {
            Jgzhili.xiaoguos++;
            zongzhiyuan.jinengdian -= zongzhiyuan.jinengxuqius;
            Jgzhili.dengjis++;
            zongzhiyuan.jinengdengji++;
            // Next cost is ten times the new level: level 3 costs 30.
            zongzhiyuan.jinengxuqius = zongzhiyuan.jinengdengji * 10;
            // Level 2 with multiplier 3 gives 12.
            Zpsj.xiaoguos = Zpsj.zhupaodengji * Zpsj.zhupaodengji * Jgzhili.xiaoguos;   //刷新主炮伤害
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
