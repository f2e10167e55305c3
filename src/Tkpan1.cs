using UnityEngine;

public class Tkpan1 : MonoBehaviour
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
	/// Shows only the Tkpsjjm panel and hides the other five.
	/// </summary>
	public void Tkpxs()
	{
		Tdpsjjm.tdpjm.SetActive(false);
		Tdpgsjjm.tdpgjm.SetActive(false);
		Tkpsjjm.tkpjm.SetActive(true);
		Tkpgsjjm.tkpgjm.SetActive(false);
		Jjpsjjm.jjpjm.SetActive(false);
		Dbpsjjm.zishen.SetActive(false);
	}
	// Update is called once per frame
	void Update()
    {
        
    }
}
