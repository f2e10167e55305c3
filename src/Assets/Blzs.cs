using UnityEngine;
using UnityEngine.UI;
[RequireComponent(typeof(Image))]
public class Blzs : MonoBehaviour
{
    public static GameObject blzs;
    // Start is called before the first frame update
    void Start()
    {
        // Static handle used by Blptsj; it is null until this Start runs.
        blzs = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
