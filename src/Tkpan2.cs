using UnityEngine;

public class Tkpan2 : MonoBehaviour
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
	/// Shows only the Tkpgsjjm panel and hides the other five.
	/// </summary>
	public void Tkpgxs()
	{
		Tdpsjjm.tdpjm.SetActive(false);
		Tdpgsjjm.tdpgjm.SetActive(false);
		Tkpsjjm.tkpjm.SetActive(false);
		Tkpgsjjm.tkpgjm.SetActive(true);
		Jjpsjjm.jjpjm.SetActive(false);
		Dbpsjjm.zishen.SetActive(false);
	}
	// Update is called once per frame
	void Update()
    {
        
    }
}
