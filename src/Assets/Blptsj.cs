/*
 * Blptsjan buys a level of the Blpt skill with Money. On success it doubles the price and shows
 * the Blzs object, and from then on Update activates the baoliepaotang skill button every frame.
 */
using UnityEngine;

public class Blptsj : MonoBehaviour
{
    // Start is called before the first frame update
    
    private bool yunxing;
    void Start()
    {
       

    }
    
    public void Blptsjan()
    {
        if (zongzhiyuan.Money >= Blpt.jinqians)
        {
            Blpt.dengjis++;
            zongzhiyuan.Money = zongzhiyuan.Money - Blpt.jinqians;
            // The price doubles on each purchase: 1000, then 2000, then 4000.
            Blpt.jinqians = Blpt.jinqians * 2;
            Blpt.xiaoguos++;

            yunxing = true;
            Blzs.blzs.SetActive(true);
        }
    }
    void Update()
    {
        if (yunxing)
        {
            baoliepaotang.zishen.SetActive(true);
        }
    }
}
