/*
 * Draws a random turret for 100 Zs: Cjpt picks a kind, adds one to its zongzhiyuan owned-count,
 * shows that kind's notice object and schedules a matching method to hide it three seconds later;
 * with under 100 Zs nothing happens.
 */
using UnityEngine;
public class Ptcj:MonoBehaviour
{
    public AudioSource zishen;
    void Start()
    {
    }
    public void Cjpt(){
        if(zongzhiyuan.Zs>=100){
            // The integer overload excludes its upper bound, so j is 0 to 9; 6 to 9 fall into the
            // last branch, which repeats the j==0 result, so tdpczs comes up 5 times in 10 and
            // each other kind 1 in 10.
            int j = Random.Range(0, 10);
            if(j==0){
                zongzhiyuan.tdpczs+=1;
                zongzhiyuan.Zs-=100;
                Hdtdp.zishen.SetActive(true);
                // Invoke calls by method name, so these strings must match the hider methods
                // below; two draws of one kind within three seconds leave two pending hides, and
                // the first hides the newer notice early.
                Invoke("hdtdpxs",3);
            }else if(j==1){
                zongzhiyuan.tdpgczs+=1;
                zongzhiyuan.Zs-=100;
                Hdtdpg.zishen.SetActive(true);
                Invoke("hdtdpgxs",3);
            }else if(j==2){
                zongzhiyuan.tkpczs+=1;
                zongzhiyuan.Zs-=100;
                Hdtkp.zishen.SetActive(true);
                Invoke("hdtkpxs",3);
            }else if(j==3){
                zongzhiyuan.tkpgczs+=1;
                zongzhiyuan.Zs-=100;
                Hdtkpg.zishen.SetActive(true);
                Invoke("hdtkpgxs",3);
            }else if(j==4){
                zongzhiyuan.jjpczs+=1;
                zongzhiyuan.Zs-=100;
                Hdjjp.zishen.SetActive(true);
                Invoke("hdjjpxs",3);
            }else if(j==5){
                zongzhiyuan.dbpczs+=1;
                zongzhiyuan.Zs-=100;
                Hddbp.zishen.SetActive(true);
                Invoke("hddbpxs",3);
            }else if(j>5){
                zongzhiyuan.tdpczs+=1;
                zongzhiyuan.Zs-=100;
                Hdtdp.zishen.SetActive(true);
                Invoke("hdtdpxs",3);
            }
        }
    }
    void hdtdpxs(){
        Hdtdp.zishen.SetActive(false);
    }
    void hdtdpgxs(){
        Hdtdpg.zishen.SetActive(false);
    }
    void hdtkpxs(){
        Hdtkp.zishen.SetActive(false);
    }
    void hdtkpgxs(){
        Hdtkpg.zishen.SetActive(false);
    }
    void hdjjpxs(){
        Hdjjp.zishen.SetActive(false);
    }
    void hddbpxs(){
        Hddbp.zishen.SetActive(false);
    }
    void Update()
    {
    }
}
