using UnityEngine;

public class Kqzc : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Kqzcan()
    {
        // Zcjm.zishen must be set before the button is pressed.
        Zcjm.zishen.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
