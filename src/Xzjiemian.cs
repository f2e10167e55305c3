/*
 * Drives the draw panel. Each frame it shows the current currency and the draw price, then makes
 * each of 14 item displays visible exactly when its flag is above 0. The flags are static and are
 * set to 1 by Xzcq.Cq. The displays are reached through the static zishen that each of their
 * classes stores, so those must be set before this Update runs. Xzkq and Xzjmgb open and close the
 * panel through this class's own zishen.
 */
using UnityEngine;
using UnityEngine.UI;

public class Xzjiemian : MonoBehaviour
{
    public Text xzs;
    public Text xqs;
    /// <summary>
    /// Filled in Start so that Xzkq can reactivate the panel while it is inactive and its Update no
    /// longer runs.
    /// </summary>
    public static GameObject zishen = null;
    public static float wxdns = 0, chpts = 0, tdpxps = 0, tdpgxps = 0, tkpxps = 0, tkpgxps = 0,
        jjpxps = 0, dbpxps = 0, tdpdqs = 0, tdpgdqs = 0, tkpdqs = 0, tkpgdqs = 0, jjpdqs = 0, dbpdqs = 0;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        xzs.text = "" + zongzhiyuan.Xzs;
        zishen = this.gameObject;
        // Xzcq.xzs is the price of the next draw, so after three draws this shows 64.
        xqs.text = "" + Xzcq.xzs;
        // Each if/else pair sets visibility from scratch every frame, so a flag set back to 0
        // hides its item again.
        if (wxdns>0)
        {
            Wxdnzs.zishen.SetActive(true);
        }
        else
        {
            Wxdnzs.zishen.SetActive(false);
        }
        if (chpts > 0)
        {
            Chptzs.zishen.SetActive(true);
        }
        else
        {
            Chptzs.zishen.SetActive(false);
        }
        if (tdpxps > 0)
        {
            Tdpxpzs.zishen.SetActive(true);
        }
        else
        {
            Tdpxpzs.zishen.SetActive(false);
        }
        if (tdpgxps > 0)
        {
            Tdpgxpzs.zishen.SetActive(true);
        }
        else
        {
            Tdpgxpzs.zishen.SetActive(false);
        }
        if (tkpxps > 0)
        {
            Tkpxpzs.zishen.SetActive(true);
        }
        else
        {
            Tkpxpzs.zishen.SetActive(false);
        }
        if (tkpgxps > 0)
        {
            Tkpgxpzs.zishen.SetActive(true);
        }
        else
        {
            Tkpgxpzs.zishen.SetActive(false);
        }
        if (jjpxps > 0)
        {
            Jjpxpzs.zishen.SetActive(true);
        }
        else
        {
            Jjpxpzs.zishen.SetActive(false);
        }
        if (dbpxps > 0)
        {
            Dbpxpzs.zishen.SetActive(true);
        }
        else
        {
            Dbpxpzs.zishen.SetActive(false);
        }
        if (tdpdqs > 0)
        {
            Tdpdqzs.zishen.SetActive(true);
        }
        else
        {
            Tdpdqzs.zishen.SetActive(false);
        }
        if (tdpgdqs > 0)
        {
            Tdpgdqzs.zishen.SetActive(true);
        }
        else
        {
            Tdpgdqzs.zishen.SetActive(false);
        }
        if (tkpdqs > 0)
        {
            Tkpdqzs.zishen.SetActive(true);
        }
        else
        {
            Tkpdqzs.zishen.SetActive(false);
        }
        if (tkpgdqs > 0)
        {
            Tkpgdqzs.zishen.SetActive(true);
        }
        else
        {
            Tkpgdqzs.zishen.SetActive(false);
        }
        if (jjpdqs > 0)
        {
            Jjpdqzs.zishen.SetActive(true);
        }
        else
        {
            Jjpdqzs.zishen.SetActive(false);
        }
        if (dbpdqs > 0)
        {
            Dbpdqzs.zishen.SetActive(true);
        }
        else
        {
            Dbpdqzs.zishen.SetActive(false);
        }
    }
}
