using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmype : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Costs 200 Zs per tdpgczs; the check and the deduction use the same amount.
    /// </summary>
    public void Gmypeff()
    {
        if (zongzhiyuan.Zs >= 200)
        {
            zongzhiyuan.Zs -= 200;
            zongzhiyuan.tdpgczs++;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
