using UnityEngine;

public class Tkpsj : MonoBehaviour
{
    void Start()
    {
        
    }


    public void Tkpsjan()
    {
        if (zongzhiyuan.Money >= zongzhiyuan.tkpsjq*10f*Tkpsjjm.tkpdengjis)
        {
            zongzhiyuan.Money = zongzhiyuan.Money - zongzhiyuan.tkpsjq * 10f*Tkpsjjm.tkpdengjis;
            Tkpsjjm.tkpdengjis = Tkpsjjm.tkpdengjis + 1f;
        }
    }

    void Update()
    {
        
    }
}
