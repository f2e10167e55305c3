using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmypsi : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Needs 500 Zs for one jjpczs; otherwise returns without changes.
    /// </summary>
    public void Gmypsiff()
    {
        if (zongzhiyuan.Zs >= 500)
        {
            zongzhiyuan.Zs -= 500;
            zongzhiyuan.jjpczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
