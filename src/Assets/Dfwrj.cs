using UnityEngine;

public class Dfwrj : MonoBehaviour
{
    public GameObject zidan;
    public static GameObject zishen;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    private float jiange = 10f;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        // jiange is read once here; changing it later does not change the firing rate.
        InvokeRepeating("Fashezidan", 0, jiange);
    }

    // Update is called once per frame
    void Update()
    {

    }
    void Fashezidan()
    {
        Instantiate(zidan, zidanweizhi.position, transform.rotation);
    }
}
