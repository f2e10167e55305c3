using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmypy : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Spends 100 Zs on one tdpczs only when Zs is at least 100.
    /// </summary>
    public void Gmypyff()
    {
        if (zongzhiyuan.Zs >= 100)
        {
            zongzhiyuan.Zs -= 100;
            zongzhiyuan.tdpczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
