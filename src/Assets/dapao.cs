using UnityEngine;

public class dapao : MonoBehaviour {
	public float time;
	public GameObject paodan;
	public Transform weizhi;
	public float jia = 10;
	public static bool yunxing;
	// Start is called before the first frame update
	void Start () {

		yunxing = true;
		
	}

	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown (0)&& yunxing==true)
        {
            // Passing a Transform parents the shell to weizhi, so it moves with it.
            Instantiate(paodan, weizhi.transform);

          
		}
        
	}
	 
}
