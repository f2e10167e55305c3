using UnityEngine;

public class Kqcjjm : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public  void Kqcjjman()
    {
        // The static handle must be assigned before this button is pressed.
        Cjjmbs.zishen.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
