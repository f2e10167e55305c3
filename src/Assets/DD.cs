using UnityEngine;

public class DD : MonoBehaviour
{
    /// <summary>
    /// Unity creates MonoBehaviours itself; this constructor does no setup.
    /// </summary>
    public DD()
    {

    }
    public void Dian()
    {
        Debug.Log("触发器开始lllll:");
    }
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("触发器开始lllll:");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
