using UnityEngine;

/**
 Dbpzdfs子弹发射脚本
 */
public class Dbpzdfs : MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    private float jiange = 4.8f;
    // Start is called before the first frame update
    void Start()
    {
        // Invoke never runs at once, so jiaodu below is set before the first shot.
        Invoke("Fashezidan", 0);
        jiaodu = Quaternion.Euler(50, 0, 0);
    }

    // Update is called once per frame
    void Update()
    {

    }
    void Fashezidan()
    {
        // The interval is recomputed on each shot: 4.8 - 0.3 - 0.5 = 4.0 s.
        jiange = 4.8f - Lgjz.xiaoguoss - Dbpdq.xiaoguos;
        Instantiate(zidan, zidanweizhi.position, jiaodu);
        Invoke("Fashezidan", jiange);
    }
}
