using UnityEngine;
using UnityEngine.Sprites;

public class Jjpan1 : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);
    }

    /// <summary>
    /// Shows only the Jjpsjjm panel and hides the other upgrade panels, so just one is open.
    /// </summary>
    public void Jjpxs()
    {
        Tdpsjjm.tdpjm.SetActive(false);
        Tdpgsjjm.tdpgjm.SetActive(false);
        Tkpsjjm.tkpjm.SetActive(false);
        Tkpgsjjm.tkpgjm.SetActive(false);
        Jjpsjjm.jjpjm.SetActive(true);
        Dbpsjjm.zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
