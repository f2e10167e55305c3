/*
 * This advance button trades one dbpczs item for +10 turret growth in Dbpsjjm.
 */
using UnityEngine;
using UnityEngine.UI;
public class Dbpjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;
    private float bts;
    // Start is called before the first frame update
    void Start()
    {
       
    }

    public void Dbpjjff()
    {
        // bts is set in Update, so the click uses the value from the last frame.
        if (bts >= 1)
        {
            zongzhiyuan.dbpczs--;
            Dbpsjjm.dbpczs = Dbpsjjm.dbpczs + 10;

        }
    }
    void Update()
    {
         suoxu.text = "进阶所需：1";
        // Subtracting one keeps one item in reserve. With 3 items, 2 can be spent.
        bts = zongzhiyuan.dbpczs - 1;
        yys.text = "X" + bts;
        czs.text = "成长：" + Dbpsjjm.dbpczs;
    }
}
