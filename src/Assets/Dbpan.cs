/*
 * Dbpsjan buys one turret level shown by Dbpsjjm, paid in Money.
 */
using UnityEngine;

public class Dbpan : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    public void Dbpsjan()
    {
        // The price is dbpsjq * 100 * (level + 1). With dbpsjq = 1 at level 1 that is 200, the
        // same formula Dbpsjjm displays.
        if (zongzhiyuan.Money >= zongzhiyuan.dbpsjq*100 * (Dbpsjjm.dbpdengjis + 1))
        {
            zongzhiyuan.Money = zongzhiyuan.Money - zongzhiyuan.dbpsjq*100 * (Dbpsjjm.dbpdengjis + 1);
            Dbpsjjm.dbpdengjis++;
        }

    }

    void Update()
    {
    }
}
