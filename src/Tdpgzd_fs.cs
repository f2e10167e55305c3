using UnityEngine;

public class Tdpgzd_fs : MonoBehaviour
{
	public GameObject zidan;
	public Transform zidanweizhi;
	public Quaternion jiaodu;
	float jiange = 5.5f;
	// Start is called before the first frame update
	void Start()
	{
		Invoke("Fashezidan", 0f);
		jiaodu = Quaternion.Euler(50f, 0f, 0f);
	}

	// Update is called once per frame
	void Update()
	{

	}
	void Fashezidan()
	{
		// The interval is 5.5 minus both reductions: with 0.2 and 0.3 that is 5.0 s.
		jiange = 5.5f - Lgjz.xiaoguoss - Tdpgdq.xiaoguos;
		Instantiate(zidan, zidanweizhi.position, jiaodu);
		Invoke("Fashezidan", jiange);
	}
}
