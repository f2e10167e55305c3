/*
 * This upgrade button spends skill points to raise Cnyz's attack-skill multiplier and level.
 */
using UnityEngine;

public class Cnyzan : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    public void SJ()
    {
            if (zongzhiyuan.jinengdian >= zongzhiyuan.jinengxuqius)
            {
                Cnyz.xiaoguos++;
                zongzhiyuan.jinengdian = zongzhiyuan.jinengdian - zongzhiyuan.jinengxuqius;
                Cnyz.dengjis++;
                zongzhiyuan.jinengdengji++;
                // Both this button and Cfyyan use the same shared level and price. Unlike Cfyyan,
                // this one leaves jinqianbeishu unchanged.
                zongzhiyuan.jinengxuqius = zongzhiyuan.jinengdengji * 10;
            }
    }
    void Update()
    {
    }
}
