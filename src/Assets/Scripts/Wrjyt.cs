using UnityEngine;

public class Wrjyt : MonoBehaviour
{
    public GameObject zidan;
    public Transform zidanweizhi;
    public Quaternion jiaodu;
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = gameObject;
        // The first shot is at once, then one every 10 seconds, using this object's rotation.
        InvokeRepeating("Fashezidan", 0f, 10f);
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
