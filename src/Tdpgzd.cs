using UnityEngine;

public class Tdpgzd : MonoBehaviour
{
	public float speed = 50f;
	public GameObject zd;
	public Transform mubiao;
	// Start is called before the first frame update
	void Start()
	{
		if (zd != null)
		{
			// The 5-second lifetime applies only when zd is assigned; otherwise it lasts until a
			// hit.
			Destroy(gameObject, 5.0f);
		}
	}
	public static float tdpggj;
	// Update is called once per frame
	void Update()
	{
		transform.LookAt(mubiao.position);
		transform.Translate(Vector3.forward * speed * Time.deltaTime);
		// Damage is recomputed each frame and shared by every instance through the static field.
		tdpggj = zongzhiyuan.Tdpggj * Tdpgxp.xiaoguos;
	}
	void OnTriggerEnter(Collider other)
	{
		// Any trigger contact lowers the shared shaoxue.hp, then removes this projectile.
		shaoxue.hp -= tdpggj;
		Destroy(gameObject);
	}
}
