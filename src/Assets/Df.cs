using UnityEngine;

public class Df : MonoBehaviour
{
    public Transform weizhi;
    public GameObject zhidan;
    // Start is called before the first frame update
    void Start()
    {
        // Fires at once, then every 10 seconds; the string must match zd.
        InvokeRepeating("zd", 0, 10);

    }

    void zd()
    {
        Instantiate(zhidan, weizhi.position, this.transform.rotation);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
