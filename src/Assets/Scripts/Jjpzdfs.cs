using UnityEngine;

public class Jjpzdfs : MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;

    public Quaternion jiaodu;

    float jiange = 7f;

    // Start is called before the first frame update
    void Start()
    {
        Invoke("Fashezidan", 0);
        jiaodu = Quaternion.Euler(50,0,0);
    }

    // Update is called once per frame
    void Update()
    {
      


    }

    void Fashezidan()
    {
        // Each bonus shortens the 7-second interval; e.g. 7 - 0.5 - 0.5 - 1 gives 5 seconds.
        jiange = 7f- Lgjz.xiaoguoss- Jjpdq.xiaoguos- Fksjjn.jg;
        Instantiate(zidan, zidanweizhi.position, jiaodu);
        // Reschedules itself, so each shot queues the next one.
        Invoke("Fashezidan", jiange);
    }
}
