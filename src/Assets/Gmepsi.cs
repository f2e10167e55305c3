using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmepsi : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Trades 1000 Zs for one ztsczs; a short balance leaves everything unchanged.
    /// </summary>
    public void Gmepsiff()
    {
        if (zongzhiyuan.Zs >= 1000)
        {
            zongzhiyuan.Zs -= 1000;
            zongzhiyuan.ztsczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
