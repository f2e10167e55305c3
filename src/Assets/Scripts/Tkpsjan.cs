/*
 * Upgrade button that charges zongzhiyuan.Money for one Tkpgsjjm level.
 */
using UnityEngine;

public class Tkpsjan : MonoBehaviour
{
    void Start()
    {
        
    }
    public void Tkpgsjan()
    {
        // The formula tkpgsjq*20*(level+1) must match the cost Tkpgsjjm displays.
        if (zongzhiyuan.Money >= zongzhiyuan.tkpgsjq*20f*(Tkpgsjjm.tkpgdengjis+1f))
        {
            zongzhiyuan.Money = zongzhiyuan.Money - zongzhiyuan.tkpgsjq * 20f * (Tkpgsjjm.tkpgdengjis + 1f);
            Tkpgsjjm.tkpgdengjis = Tkpgsjjm.tkpgdengjis + 1f;
        }
    }
    void Update()
    {
        
    }
}
