using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmjnd : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Converts 1000 Zs into 1000 jinengdian, one to one, when affordable.
    /// </summary>
    public void Gmjndff()
    {
        if (zongzhiyuan.Zs >= 1000)
        {
            zongzhiyuan.Zs -= 1000;
            zongzhiyuan.jinengdian += 1000;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
