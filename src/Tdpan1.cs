using UnityEngine;

public class Tdpan1 : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{

	}
	/// <summary>
	/// Shows only the Tdpsjjm panel; all six static panel references must be set first.
	/// </summary>
	public void Tdpxs()
	{
		Tdpsjjm.tdpjm.SetActive(true);
		Tdpgsjjm.tdpgjm.SetActive(false);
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
