using UnityEngine;

public class Tdpzd : MonoBehaviour
{
	public static float jiange=5f;
	public GameObject zidan;
	public Transform zidanweizhi;
	// Start is called before the first frame update
	void Start()
	{
		Invoke("Fashezidan", 0f);
	}

	// Update is called once per frame
	void Update()
	{

	}
	void Fashezidan()
	{
		Instantiate(zidan, zidanweizhi.position, zidanweizhi.rotation);

		// For example, 5 - 0.2 - 0.1 = 4.7 s until the next shot.
		jiange = 5f-Lgjz.xiaoguoss- Tdpdq.xiaoguos;
		Invoke("Fashezidan", jiange);
	}
}
