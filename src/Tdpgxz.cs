using UnityEngine;

public class Tdpgxz : MonoBehaviour
{
	public static GameObject tdpg;
	// Start is called before the first frame update
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		// Reassigned every frame, so tdpg is null until the first Update.
		tdpg = gameObject;
	}
}
