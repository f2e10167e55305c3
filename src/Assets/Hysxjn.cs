/*
 * A timed skill: Syhysx spawns a copy of the dapao prefab at weizhi, then Update runs a cooldown
 * of time1 seconds, shown by draining the Image fill. The flag s gates casting and is restored
 * only when the cooldown ends.
 */
using UnityEngine;
using UnityEngine.Sprites;
using UnityEngine.UI;

public class Hysxjn : MonoBehaviour
{
    /// <summary>
    /// time2 and time1 are static, so every instance shares one cooldown clock.
    /// </summary>
    public static float time2;
    public static Image zishentupian;
    public static float time1 = 360;
    public static GameObject zishen;
    public Transform weizhi;
    public static float sj = 0.3f;
    public GameObject dapao;

    //下列为技能性变量
    private bool yunxing = false;     //查看技能是否运行
    public float s = 1;               //施放技能次数

    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);
        zishentupian = this.GetComponent<Image>();
        zishentupian.sprite = Resources.Load("Image/hy2", typeof(Sprite)) as Sprite;
        zishentupian.fillAmount = 0;
    }

    public void Syhysx()    //施放技能
    {
        if (s >= 1)            //当可以使用技能时，施放技能
        {


            yunxing = true;
            s = 0;             //可以施放技能次数                                                               
            zishen.SetActive(true);
            //生成主炮分身
            Instantiate(dapao, weizhi.position, this.transform.rotation);
            // Invoke looks up xiaoshi by name, so renaming that method stops this call from
            // finding it.
            Invoke("xiaoshi", sj);     //分身消失时间
        }


    }
    private void xiaoshi()
    {
        Destroy(dapao);    //回源分身消失

    }

    // Update is called once per frame
    void Update()
    {

        if (yunxing)
        {
            Destroy(dapao, 2);     //回源分身2秒后消失

            time2 += Time.deltaTime;   //计时器

            // The fill falls from 1 toward 0: after 90 of 360 seconds it is 0.75.
            zishentupian.fillAmount = (time1 - time2) / time1;       //刷新技能冷却读条

            if (time2 >= time1)    //施放技能完毕
            {
                zishentupian.fillAmount = 0;
                yunxing = false;
                s = 1;
                time2 = 0;
            }
        }

    }
}
