using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Gmdban : MonoBehaviour
{
    public Text zuanshi;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void Gbscdban()
    {
        Scjiemian.zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame so any change to zongzhiyuan.Zs shows at once.
        zuanshi.text = "" + zongzhiyuan.Zs;
    }
}
