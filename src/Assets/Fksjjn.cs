/*
 * Fksja_n runs a skill with a cooldown. It copies Fksj.xiaoguos into the static jg, schedules Syjn
 * to set jg back to 0 after sj seconds, and starts a 360-second fill that drains from full to
 * empty. s blocks reuse until the drain ends.
 */
using UnityEngine;
using UnityEngine.UI;


[RequireComponent(typeof(Image))]
public class Fksjjn : MonoBehaviour
{
    public static GameObject zishen = null;
    public Image zishentupian;
    private float time2;
    private float time1 = 360;
    /// <summary>
    /// sj is static and this file never sets it; its value alone decides how long jg stays
    /// non-zero.
    /// </summary>
    public static float sj;
    public float s = 1;
    private bool yunxing;
    public static float jg;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        // The object hides itself on Start, and Fksj_an activates it after a purchase.
        zishen.SetActive(false);
        zishentupian = GetComponent<Image>();
        zishentupian.sprite = Resources.Load("Image/fk2", typeof(Sprite)) as Sprite;
        zishentupian.fillAmount = 0;//初始化
    }
    public void Fksja_n()
    {
        if (s >= 1)
        {
            yunxing = true;
            s = 0f;
            jg = Fksj.xiaoguos;
            Invoke("Syjn", sj);
        }
    }
    void Syjn()
    {
        jg = 0;
    }

    // Update is called once per frame
    void Update()
    {
        zishen = this.gameObject;
        if (yunxing == true)
        {
            time2 = time2 + Time.deltaTime;
            // For example, 90 seconds in, the fill is (360 - 90) / 360 = 0.75.
            zishentupian.fillAmount = (time1 - time2) / time1;
            if (time2 >= time1)
            {
                zishentupian.fillAmount = 0;
                time2 = 0;
                yunxing = false;
                // Restoring s lets Fksja_n work again, but only after the full cooldown has run.
                s=1;

            }

        }
    }
}
