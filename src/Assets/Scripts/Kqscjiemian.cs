using UnityEngine;

public class Kqscjiemian: MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Kqscff()
    {
        // Needs Scjiemian.zishen set beforehand, or this throws.
        Scjiemian.zishen.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
