/*
 * Opens the advancement panel Jjjm and, for each material count in zongzhiyuan that is at least 1,
 * the matching sub-panel. Every panel's static zishen is set in that panel's own Start, so each
 * must have started before Kqjj runs.
 */
using UnityEngine;
using UnityEngine.Sprites;

public class Jjan : MonoBehaviour
{



    // Start is called before the first frame update
    void Start()
    {

    }

    public void Kqjj()
    {
        // The main panel opens unconditionally, even with no materials.
        Jjjm.zishen.SetActive(true);
        // Each check only activates; this method never hides a panel, so one already open stays
        // open after its count drops below 1.
        if (zongzhiyuan.tdpgczs >= 1)
        {
            Tdpgjjjm.zishen.SetActive(true);
        }
        if (zongzhiyuan.tkpczs >= 1)
        {
            Jjjmtkp.zishen.SetActive(true);
        }
        if (zongzhiyuan.tkpgczs >= 1)
        {
            Jjjmtkpg.zishen.SetActive(true);
        }
        if (zongzhiyuan.jjpczs >= 1)
        {
            Jjjmjjp.zishen.SetActive(true);
        }
        if (zongzhiyuan.dbpczs >= 1)
        {
            Jjjmdbp.zishen.SetActive(true);
        }
        if (zongzhiyuan.qqczs >= 1)
        {
            Jjjmqq.zishen.SetActive(true);
        }
        if (zongzhiyuan.jxczs >= 1)
        {
            Jjjmjx.zishen.SetActive(true);
        }
        if (zongzhiyuan.zcczs >= 1)
        {
            Jjjmzc.zishen.SetActive(true);
        }
        if (zongzhiyuan.wlczs >= 1)
        {
            Jjjmwl.zishen.SetActive(true);
        }
        if (zongzhiyuan.yjsczs >= 1)
        {
            Jjjmyjs.zishen.SetActive(true);
        }
        if (zongzhiyuan.fdczs >= 1)
        {
            Jjjmfd.zishen.SetActive(true);
        }
        if (zongzhiyuan.ytczs >= 1)
        {
            Jjjmyt.zishen.SetActive(true);
        }
        if (zongzhiyuan.ztsczs >= 1)
        {
            Jjjmzts.zishen.SetActive(true);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
