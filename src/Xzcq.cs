/*
 * Runs a paid draw that awards each of 14 distinct items at most once. Xzcqan checks the shared
 * currency zongzhiyuan.Xzs against the static price xzs, calls Cq, then charges and quadruples the
 * price. Cq picks an unclaimed index and raises both its own static flag and the matching flag on
 * Xzjiemian, which that panel reads every frame. cqs counts the claimed items.
 */
using UnityEngine;

public class Xzcq : MonoBehaviour
{
    /// <summary>
    /// Price of the next draw; it starts at 1 and is multiplied by 4 after each draw, so the 14th
    /// draw costs 4^13 = 67108864.
    /// </summary>
    public static float xzs=1;
    /// <summary>
    /// One flag per item, 0 for unclaimed and 1 for claimed, mirrored on Xzjiemian; cqs runs from 0
    /// to 14.
    /// </summary>
    public static float wxdns=0, chpts=0, tdpxps=0, tdpgxps=0, tkpxps=0, tkpgxps=0,
        jjpxps=0, dbpxps=0, tdpdqs=0, tdpgdqs=0, tkpdqs=0, tkpgdqs=0, jjpdqs=0, dbpdqs=0, cqs=0;
    public decimal sjs;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Xzcqan()
    {
        // Requiring cqs below 14 keeps at least one flag at 0, so the redraws inside Cq can end.
        if (zongzhiyuan.Xzs >=xzs&&cqs<14)
        {
            Cq();
            // The charge uses the price before it is raised: with Xzs 5 and xzs 4, Xzs becomes 1
            // and xzs becomes 16.
            zongzhiyuan.Xzs -= xzs;
            xzs = xzs * 4;
            
        }
    }
    public void Cq()
    {
        // The integer overload of Random.Range excludes the upper bound, so sjs is 0 to 13, one
        // value for each branch below.
        sjs = Random.Range(0,14);
        if (sjs==0)
        {
            if (wxdns<1)
            {
                Xzjiemian.wxdns = 1;
                wxdns = 1;
                // The counter rises only on a new claim, so a redraw never counts twice.
                cqs++;
                
            }
            else
            {
                // An index that is already claimed starts a fresh draw by recursion; with k items
                // left, each draw hits a free one with chance k/14.
                Cq();
            }
            
        }else if (sjs==1)
        {
            if (chpts < 1)
            {
                Xzjiemian.chpts = 1;
                chpts = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 2)
        {
            if (tdpxps < 1)
            {
                Xzjiemian.tdpxps = 1;
                tdpxps = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 3)
        {
            if (tdpgxps < 1)
            {
                Xzjiemian.tdpgxps = 1;
                tdpgxps = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 4)
        {
            if (tkpxps < 1)
            {
                Xzjiemian.tkpxps = 1;
                tkpxps = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 5)
        {
            if (tkpgxps < 1)
            {
                Xzjiemian.tkpgxps = 1;
                tkpgxps = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 6)
        {
            if (jjpxps < 1)
            {
                Xzjiemian.jjpxps = 1;
                jjpxps = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 7)
        {
            if (dbpxps < 1)
            {
                Xzjiemian.dbpxps = 1;
                dbpxps = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 8)
        {
            if (tdpdqs < 1)
            {
                Xzjiemian.tdpdqs = 1;
                tdpdqs = 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 9)
        {
            if (tdpgdqs < 1)
            {
                Xzjiemian.tdpgdqs = 1;
                tdpgdqs= 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 10)
        {
            if (tkpdqs < 1)
            {
                Xzjiemian.tkpdqs= 1;
                tkpdqs= 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 11)
        {
            if (tkpgdqs < 1)
            {
                Xzjiemian.tkpgdqs= 1;
                tkpgdqs= 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 12)
        {
            if (jjpdqs < 1)
            {
                Xzjiemian.jjpdqs= 1;
                jjpdqs= 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
        else if (sjs == 13)
        {
            if (dbpdqs < 1)
            {
                Xzjiemian.dbpdqs= 1;
                dbpdqs= 1;
                cqs++;
            }
            else
            {
                Cq();
            }
        }
    }

        // Update is called once per frame
        void Update()
    {
        
    }
}
