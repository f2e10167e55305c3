using UnityEngine;
using UnityEngine.UI;

public class Jjpjj : MonoBehaviour
{
    public Text suoxu;
    public Text yys;
    public Text czs;

    private float bts;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void Jjpjjff()
    {
        if (bts >= 1)
        {
            //减去材料
            zongzhiyuan.jjpczs -= 1;
            //增加成长系数【会改变它的属性变化幅度，公式里的数乘以系数】
            Jjpsjjm.jjpczs += 7;
        }
    }

    // Update is called once per frame
    void Update()
    {
        suoxu.text = ("进阶所需：1");
        //查看此前自己拥有材料的数量
        bts = zongzhiyuan.jjpczs - 1;   //减去进阶数  
        yys.text = "X" + bts;
        //显示成长
        czs.text = "成长：" + Jjpsjjm.jjpczs;

    }
}
