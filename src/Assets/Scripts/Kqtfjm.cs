using UnityEngine;

public class Kqtfjm : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Kqtfff()
    {
        // Tfjiemian.zishen must already be assigned when this runs.
        Tfjiemian.zishen.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
