using UnityEngine;

public class Tdpgzdfs : MonoBehaviour
{
	public GameObject zidan;
	public Transform zidanweizhi;
	/// <summary>
	/// This is static, so all instances share it. Each shot recomputes it before rescheduling.
	/// </summary>
	public static float jiange = 5.5f;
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

		jiange = 5.5f - Lgjz.xiaoguoss;
		Invoke("Fashezidan", jiange);
	}
}
