/*
 * Registers its object as static zishen and each frame shows shaoxue.guanshuyi times
 * Wxdn.xiaoguos, also kept in hds.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lhjm:MonoBehaviour
{
    public static GameObject zishen;
    public Text huodes;
    public static float hds;
    void Start()
    {
        zishen=gameObject;
    }
    void Update()
    {
        hds=shaoxue.guanshuyi*Wxdn.xiaoguos;
        huodes.text=""+hds;
    }
}
