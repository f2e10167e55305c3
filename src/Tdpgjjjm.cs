using UnityEngine;

public class Tdpgjjjm : MonoBehaviour
{
    //指针
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        // Registers itself, then hides; other scripts show it through zishen.
        zishen = gameObject;
        zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
