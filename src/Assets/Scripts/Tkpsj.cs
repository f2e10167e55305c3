/*
 * Upgrade button that charges zongzhiyuan.Money for one Tkpsjjm level.
 */
using UnityEngine;

public class Tkpsj : MonoBehaviour
{
    void Start()
    {
        
    }


    public void Tkpsjan()
    {
        // The formula tkpsjq*5*(level+1) must match the cost shown in Tkpsjjm.
        if (zongzhiyuan.Money >= zongzhiyuan.tkpsjq*5f*(Tkpsjjm.tkpdengjis+1f))
        {
            zongzhiyuan.Money = zongzhiyuan.Money - zongzhiyuan.tkpsjq * 5f*(Tkpsjjm.tkpdengjis+1f);
            Tkpsjjm.tkpdengjis = Tkpsjjm.tkpdengjis + 1f;
        }
    }

    void Update()
    {
        
    }
}
