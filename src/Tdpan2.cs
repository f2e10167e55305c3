using UnityEngine;

public class Tdpan2 : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        // Registers itself and starts hidden; others reactivate it through zishen.
        zishen = gameObject;
        zishen.SetActive(false);
    }
    /// <summary>
    /// Shows only the Tdpgsjjm panel and hides the other five.
    /// </summary>
    public void Tdpgxs()
	{
		Tdpsjjm.tdpjm.SetActive(false);
		Tdpgsjjm.tdpgjm.SetActive(true);
		Tkpsjjm.tkpjm.SetActive(false);
		Tkpgsjjm.tkpgjm.SetActive(false);
		Jjpsjjm.jjpjm.SetActive(false);
		Dbpsjjm.zishen.SetActive(false);
	}
	// Update is called once per frame
	void Update()
    {
        
    }
}
