/*
 * Draw button that spends 100 from zongzhiyuan.Zs for one random drone part. A roll from 0 to 99
 * picks which stock counter to raise and which notice object (Hd*) to show. Each notice is hidden
 * again by a matching method invoked by name 3 seconds later.
 */
using UnityEngine;

public class Wrjcj : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Wrjcjff()
    {
        // Below 100 nothing happens; every branch below deducts the 100.
        if (zongzhiyuan.Zs>=100f)
        {
            // Random.Range with ints excludes the maximum, so sj is 0 to 99 and every value hits a
            // branch.
            int sj = Random.Range(0, 100);
           if(sj==0)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                Hddf.zishen.SetActive(true);
                // The string must match a method name in this class, or the notice stays visible.
                Invoke("dfxs",3f);
                zongzhiyuan.dfczs = zongzhiyuan.dfczs + 1f;
                
            }
            else if(sj==1)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.qqczs = zongzhiyuan.qqczs + 1f;
                Hdqq.zishen.SetActive(true);
                Invoke("qqxs", 3f);
               
            }
            else if (sj == 2)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.jxczs= zongzhiyuan.jxczs + 1f;
                Hdjx.zishen.SetActive(true);
                Invoke("jxxs", 3f);

            }
            else if (sj == 3)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.zcczs = zongzhiyuan.zcczs + 1f;
                Hdzc.zishen.SetActive(true);
                Invoke("zcxs", 3f);

            }
            else if (sj == 4)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.wlczs =  zongzhiyuan.wlczs + 1f;
                Hdwl.zishen.SetActive(true);
                Invoke("wlxs", 3f);
            }
            else if (sj == 5)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.yjsczs = zongzhiyuan.yjsczs + 1f;
                Hdyjs.zishen.SetActive(true);
                Invoke("yjsxs", 3f);
            }
            else if (sj == 6)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.fdczs = zongzhiyuan.fdczs + 1f;
                Hdfd.zishen.SetActive(true);
                Invoke("fdxs", 3f);
            }
            else if (sj == 7)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.ytczs =  zongzhiyuan.ytczs + 1f;
                Hdyt.zishen.SetActive(true);
                Invoke("ytxs", 3f);
            }
            else if (sj == 8)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.ztsczs = zongzhiyuan.ztsczs + 1f;
                Hdzts.zishen.SetActive(true);
                Invoke("ztsxs", 3f);
            }
            else if(sj>8&&sj<30)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.dfczs = zongzhiyuan.dfczs + 1f;
                Hddf.zishen.SetActive(true);
                Invoke("dfxs", 3f);

            }
            else if (sj >= 30 && sj <= 50)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.qqczs = zongzhiyuan.qqczs + 1f;
                Hdqq.zishen.SetActive(true);
                Invoke("qqxs", 3f);

            }
            else if (sj > 50 && sj <= 70)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.jxczs = zongzhiyuan.jxczs + 1f;
                Hdjx.zishen.SetActive(true);
                Invoke("jxxs", 3f);

            }
            else if (sj > 70 && sj <= 90)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.zcczs = zongzhiyuan.zcczs + 1f;
                Hdzc.zishen.SetActive(true);
                Invoke("zcxs", 3f);

            }
            else if (sj > 90 && sj <= 95)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.wlczs = zongzhiyuan.wlczs + 1f;
                Hdwl.zishen.SetActive(true);
                Invoke("wlxs", 3f);
            }
            else if (sj > 95 && sj <= 97)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.yjsczs = zongzhiyuan.yjsczs + 1f;
                Hdyjs.zishen.SetActive(true);
                Invoke("yjsxs", 3f);
            }
            else if (sj == 98)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.fdczs = zongzhiyuan.fdczs + 1f;
                Hdfd.zishen.SetActive(true);
                Invoke("fdxs", 3f);
            }
            else if (sj == 99)
            {
                zongzhiyuan.Zs = zongzhiyuan.Zs - 100f;
                zongzhiyuan.ytczs = zongzhiyuan.ytczs + 1f;
                Hdyt.zishen.SetActive(true);
                Invoke("ytxs", 3f);
            }
        }
    }
    /// <summary>
    /// The following methods are timer callbacks, each hiding the notice its branch showed.
    /// </summary>
    void dfxs()
    {
        Hddf.zishen.SetActive(false);
    }
    void qqxs()
    {
        Hdqq.zishen.SetActive(false);
    }
    void jxxs()
    {
        Hdjx.zishen.SetActive(false);
    }
    void zcxs()
    {
        Hdzc.zishen.SetActive(false);
    }
    void wlxs()
    {
        Hdwl.zishen.SetActive(false);
    }
    void yjsxs()
    {
        Hdyjs.zishen.SetActive(false);
    }
    void fdxs()
    {
        Hdfd.zishen.SetActive(false);
    }
    void ytxs()
    {
        Hdyt.zishen.SetActive(false);
    }
    void ztsxs()
    {
        Hdzts.zishen.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
