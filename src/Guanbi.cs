/*
 * Button handler that hides the help panel and three related display objects.
 */
using UnityEngine;
public class Guanbi:MonoBehaviour
{
    void Start()
    {
    }
    public void Gb(){
        Zrjiemian.zrjm.SetActive(false);
        Tstp1.zishen.SetActive(false);
        Tstp2.zishen.SetActive(false);
        Zybzzt.zishen.SetActive(false);
    }
}
