/*
 * Each frame shows shaoxue.guanshuyi times Wxdn.xiaoguos in the xzs text.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lunhui:MonoBehaviour
{
    public Text xzs;
    public float xzzs;
    public static float xzbs=1;
    void Start()
    {
    }
    void Update()
    {
        xzzs =shaoxue.guanshuyi * Wxdn.xiaoguos;
        xzs.text=""+xzzs;
    }
}
