/*
 * Button handler that, while static czs is below 1, spawns qiuqiu at weizhi, destroys eight other
 * registered objects and sets czs to 1, so it works once until reset.
 */
using UnityEngine;
public class Qqsz:MonoBehaviour
{
    public GameObject qiuqiu;
    public Transform weizhi;
    public static int czs=0;
    void Start()
    {
    }
    public void Cjdf(){
        if(czs<1){
            Instantiate(qiuqiu,weizhi.position,transform.rotation);
            czs=1;
            Destroy(Dfwrj.zishen);
            Destroy(Wrjjx.zishen);
            Destroy(Wrjzc.zishen);
            Destroy(Wrjwl.zishen);
            Destroy(Wrjyjs.zishen);
            Destroy(Wrjfd.zishen);
            Destroy(Wrjyt.zishen);
            Destroy(Wrjts.zishen);
            // Zeroing the other creators' counters lets each of them create its object again.
            Dfsz.czs=0;
            Jxsz.czs=0;
            Zcsz.czs=0;
            Szwl.czs=0;
            Szyjs.czs=0;
            Szfd.czs=0;
            Szyt.czs=0;
            Szzts.czs=0;
        }
    }
    void Update()
    {
    }
}
