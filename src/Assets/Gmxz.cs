using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmxz : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Converts 1000 Zs into 1000 Xzs; below 1000 nothing happens.
    /// </summary>
    public void Gmxzff()
    {
        if (zongzhiyuan.Zs >= 1000)
        {
            zongzhiyuan.Zs -= 1000;
            zongzhiyuan.Xzs += 1000;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
