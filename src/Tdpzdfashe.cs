using UnityEngine;

public class Tdpzdfashe : MonoBehaviour
{
    /// <summary>
    /// Units per second along the facing; the Inspector value overrides this default.
    /// </summary>
    public float speed = 0.1f;
	public Transform mubiao;
	public Vector3 guocheng;
	public static float tdpgj;
    // Start is called before the first frame update
    void Start()
    {
        // A running script's gameObject is never null here, so every shot lasts at most 5 seconds.
        if (gameObject!= null)
        {
            Destroy(gameObject,5.0f);
        }
    }
    // Update is called once per frame
    void Update()
    {
        transform.LookAt(mubiao.position);
        transform.Translate(Vector3.forward * speed * Time.deltaTime);

		// Static damage value, recomputed each frame and shared by all shots.
		tdpgj = zongzhiyuan.Tdpgj * Tdpxp.xiaoguos;
	}
    void OnTriggerEnter(Collider other)
    {
        shaoxue.hp -= tdpgj;
        Destroy(gameObject);
    }
}
