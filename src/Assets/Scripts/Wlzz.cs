/*
 * Active skill with a cooldown. Wlzysx sets wrjxgs to Wlsj.xiaoguos for sj seconds, then Hf resets
 * it to 1. Update drains the image fill over time1 seconds before the skill can be used again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Wlzz : MonoBehaviour
{
    private bool yunxing = false;
    public static float time1 = 360f; 
    public static float time2 = 0f;
    public static UnityEngine.UI.Image zishentupian;
    /// <summary>
    /// Set to 1 when the skill is ready and 0 while it cools down.
    /// </summary>
    public float s = 1f;
    public static GameObject zishen;
    public static float wrjxgs = 1f;
    public static float sj = 30f;
    void Start()
    {
        zishen = gameObject;
        zishen.SetActive(false);
        zishentupian = GetComponent<Image>();
        zishentupian.sprite= Resources.Load("Image/wl2",typeof(Sprite)) as Sprite;
        zishentupian.fillAmount = 0;
    }
    public void Wlzysx()
    {
        if (s>=1f)
        {
            yunxing = true;
            s = 0f;
            zishen.SetActive(true);
            wrjxgs = Wlsj.xiaoguos;
            // Invoke runs Hf by name, so renaming Hf breaks the reset.
            Invoke("Hf",sj);
        }

    }
    void Hf()
    {
        wrjxgs = 1f;
    }
    void Update()
    {
        if (yunxing)
        {
            time2 = time2 + Time.deltaTime;
            // Fill runs from 1 down to 0; after 90 of 360 seconds it is (360-90)/360 = 0.75.
            zishentupian.fillAmount = (time1 - time2) / time1;
            // Resets the timer and sets s back to 1, so a new activation can start.
            if (time2 >= time1)
            {
                zishentupian.fillAmount = 0;
                yunxing = false;
                s = 1f;
                time2 = 0f;
            }
        }
    }
}
