using UnityEngine;

public class Cjjmbs : MonoBehaviour
{
    public static GameObject zishen;
    // Start is called before the first frame update
    void Start()
    {
        zishen = this.gameObject;
        // Registers first, then hides, so other scripts can show it through zishen.
        this.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
