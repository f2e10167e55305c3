using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmypsan : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// 300 Zs buys one tkpczs; with less Zs the call changes nothing.
    /// </summary>
    public void Gmypsanff()
    {
        if (zongzhiyuan.Zs >= 300)
        {
            zongzhiyuan.Zs -= 300;
            zongzhiyuan.tkpczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
