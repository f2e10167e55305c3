using UnityEngine;

public class Cjgb : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Gbcj()
    {
        // Hides the panel registered in Cjjiemian.Start, which must have run first.
        Cjjiemian.zishen.SetActive(false);
    }
    void Update()
    {
        
    }
}
