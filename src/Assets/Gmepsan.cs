using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmepsan : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Needs at least 500 Zs; with less, neither counter changes.
    /// </summary>
    public void Gmepsanff()
    {
        if (zongzhiyuan.Zs >= 500)
        {
            zongzhiyuan.Zs -= 500;
            zongzhiyuan.yjsczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
