using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmepe : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Spends 150 Zs for one qqczs only when the full amount is available.
    /// </summary>
    public void Gmepeff()
    {
        if (zongzhiyuan.Zs >= 150)
        {
            zongzhiyuan.Zs -= 150;
            zongzhiyuan.qqczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
