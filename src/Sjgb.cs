using UnityEngine;

public class Sjgb : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Sjjmgb()
    {
        // Hides the Psjjm panel and resets Psjjmkq.s to zero together.
        Psjjm.psjjm.SetActive(false);
        Psjjmkq.s = 0;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
