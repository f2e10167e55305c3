/*
 * Slot button for turret position 2. Ze points the shared zongzhiyuan.WEIZHI at the zuoer
 * transform, sets the shared aim angle to a 155° yaw and opens the Paojiemian.Paojm panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zuoer : MonoBehaviour
{

    public Transform zuoer;
    public Quaternion zuoerjiaodu;
    static public Image zetupian;
    void Start()
    {
        zuoerjiaodu = Quaternion.Euler(0f, 155f, 0f);
        zetupian = GetComponent<Image>();
    }
    public void Ze()
    {
        zetupian = GetComponent<Image>();
        zongzhiyuan.jiaodu = zuoerjiaodu;
        Paojiemian.Paojm.SetActive(true);
        zongzhiyuan.WEIZHI = zuoer;
        Tiedanpao.weizhi = 2;
    }
    // Update is called once per frame
    void Update()
    {

    }
}
