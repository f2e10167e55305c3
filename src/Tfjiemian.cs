using UnityEngine;

public class Tfjiemian : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        // Static handle set in Start; it stays null until then.
        zishen = gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
