using UnityEngine;

public class Tdpxz : MonoBehaviour
{
	public static GameObject Tdp;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
		// Reassigned every frame, so Tdp is null until the first Update.
		Tdp = gameObject;
	}
}
