using UnityEngine;

public class Gbcjjm : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Gbcjjman()
    {
        // Needs Cjjmbs.Start to have run so zishen is set.
        Cjjmbs.zishen.SetActive(false);
    }
    void Update()
    {
        
    }
}
