using UnityEngine;

public class Szwl : MonoBehaviour
{
	public static float czs = 0;
	public GameObject zhencha;
	public Transform weizhi;
    // Start is called before the first frame update
    void Start()
    {
        
    }
	public void Szjx()
	{
		// Spawns once while czs is below 1. Another spawn button's Szjx sets it back to 0.
		if (czs < 1)
		{
			Instantiate(zhencha, weizhi.position, transform.rotation);
			czs = 1;
			// Wrjwl is left out here, so every other drone is removed and this one stays.
			Destroy(Qqwrj.zishen);
			Destroy(Wrjjx.zishen);
			Destroy(Wrjzc.zishen);
			Destroy(Dfwrj.zishen);
			Destroy(Wrjyjs.zishen);
			Destroy(Wrjfd.zishen);
			Destroy(Wrjyt.zishen);
			Destroy(Wrjts.zishen);
			Qqsz.czs = 0;
			Jxsz.czs = 0;
			Zcsz.czs = 0;
			Dfsz.czs = 0;
			Szyjs.czs = 0;
			Szfd.czs = 0;
			Szyt.czs = 0;
			Szzts.czs = 0;
		}
	}
	// Update is called once per frame
	void Update()
    {
        
    }
}
