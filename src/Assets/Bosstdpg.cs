using UnityEngine;

public class Bosstdpg : MonoBehaviour
{
    public static GameObject zishen;
    public GameObject dapao;
    public Transform weizhi;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Spawns one dapao at weizhi, using this object's rotation rather than weizhi's.
    /// </summary>
    public void Bosstdpgsz()
    {
        Instantiate(dapao, weizhi.position, this.transform.rotation);

    }
}
