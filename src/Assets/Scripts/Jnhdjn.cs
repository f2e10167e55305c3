/*
 * Runs a cooldown overlay for a skill. Jnhdsx fires only when s is 1: it spawns hedan and starts
 * the timer. Update then drains the Image fill from 1 to 0 over time1 seconds and re-arms the
 * skill. time1 and time2 are static, so every instance shares one timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class Jnhdjn : MonoBehaviour
{
    public static float time1 = 360;
     public static float time2;
    public static Image zishentupian;
    public float s = 1;

    public static GameObject zishen;
    private bool yunxing;

    public GameObject hedan;
    public Transform hedanweizhi;

    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);

        zishentupian=GetComponent<Image>();
        zishentupian.sprite =Resources.Load("Image/jn2",typeof(Sprite))as Sprite;
        zishentupian.fillAmount = 0;
       

    }
    public void Jnhdsx()
    {
        if (s >= 1)
        {
            yunxing = true;
            s = 0;
            zishen.SetActive(true);
            Instantiate(hedan, hedanweizhi.position, transform.rotation);
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (yunxing)
        {
            time2 += Time.deltaTime;
            // For example, 90 s into the 360 s cooldown gives (360 - 90) / 360 = 0.75.
            zishentupian.fillAmount = (time1 - time2) / time1;
            if (time2 >= time1)
            {
                zishentupian.fillAmount = 0;
                yunxing = false;
                s = 1;
                time2 = 0;
            }

        }

    }
}
