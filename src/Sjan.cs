using UnityEngine;

public class Sjan : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// Hides the object stored in Jjjm.zishen; that static must already be set.
    /// </summary>
    public void Sjkqan()
    {
        Jjjm.zishen.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
