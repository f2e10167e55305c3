/*
 * Purchase button that charges Wlsj.jinqians, raises the level and multiplier by 1, doubles the
 * price, and shows the skill objects.
 */
using UnityEngine;

public class Wlzzan : MonoBehaviour
{
    void Start()
    {
        
    }

    public void Wlzyansj()
    {
        if (zongzhiyuan.Money>=Wlsj.jinqians)
        {
            zongzhiyuan.Money = zongzhiyuan.Money - Wlsj.jinqians;
            Wlsj.dengjis = Wlsj.dengjis + 1f;
            Wlsj.xiaoguos = Wlsj.xiaoguos + 1f;
            // Prices run 1000, 2000, 4000, 8000 across successive buys.
            Wlsj.jinqians = Wlsj.jinqians * 2f;
            // Both objects must have run Start so their zishen fields are set.
            Wlzztp.zishen.SetActive(true);
            Wlzz.zishen.SetActive(true);
        }

    }

    void Update()
    {
        
    }
}
