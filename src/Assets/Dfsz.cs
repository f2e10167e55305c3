/*
 * Cjdf spawns the dufeng prefab once, guarded by the static czs. In the same call it destroys the
 * objects of eight other drones and zeroes each of their static czs counters.
 */
using UnityEngine;

public class Dfsz : MonoBehaviour
{
    public GameObject dufeng;
    public  Transform weizhi;
    public static float czs = 0;
    /// <summary>
    /// The spawn rotation is turned 180 degrees about the vertical axis.
    /// </summary>
    private Quaternion jiaodu =Quaternion.Euler(0,180,0);
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Cjdf()
    {
        if (czs < 1)
        {
            Instantiate(dufeng, weizhi.position, jiaodu);
            // Setting czs to 1 blocks further spawns until something resets it.
            czs = 1;
            Destroy(Qqwrj.zishen);
            Destroy(Wrjjx.zishen);
            Destroy(Wrjzc.zishen);
            Destroy(Wrjwl.zishen);
            Destroy(Wrjyjs.zishen);
            Destroy(Wrjfd.zishen);
            Destroy(Wrjyt.zishen);
            Destroy(Wrjts.zishen);
            // The counters are cleared in the same step as the destroyed objects, so the two stay
            // in step.
            Qqsz.czs = 0;
            Jxsz.czs = 0;
            Zcsz.czs = 0;
            Szwl.czs = 0;
            Szyjs.czs = 0;
            Szfd.czs = 0;
            Szyt.czs = 0;
            Szzts.czs = 0;

        }

        
    }
    void Update()
    {

    }
}
