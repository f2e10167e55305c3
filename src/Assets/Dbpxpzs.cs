using UnityEngine;

public class Dbpxpzs : MonoBehaviour
{
    // Start is called before the first frame update
    public static GameObject zishen;
    void Start()
    {
        // Static handle for other scripts; it is null until this Start runs.
        zishen = this.gameObject;
    }
    // Update is called once per frame
    void Update()
    {
       
    }
}
