using UnityEngine;

public class Dbpan1 : MonoBehaviour
{
    public int  l = 1;
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        zishen.SetActive(false);
    }

    public void Dbpxs()
    {
        // Tab switch: shows the Dbpsjjm panel and hides the other five upgrade panels, which must
        // already be registered.
        Dbpsjjm.zishen.SetActive(true);
        Tdpsjjm.tdpjm.SetActive(false);
        Tdpgsjjm.tdpgjm.SetActive(false);
        Tkpsjjm.tkpjm.SetActive(false);
        Tkpgsjjm.tkpgjm.SetActive(false);
        Jjpsjjm.jjpjm.SetActive(false);
    }
 
    // Update is called once per frame
    void Update()
    {
        
    }
}
