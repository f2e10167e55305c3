using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmepy : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// 100 Zs buys one dfczs; Zs never goes negative through this path.
    /// </summary>
    public void Gmepyff()
    {
        if (zongzhiyuan.Zs >= 100)
        {
            zongzhiyuan.Zs -= 100;
            zongzhiyuan.dfczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
