using UnityEngine;

public class Xzkq : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// Shows the Xzjiemian.zishen panel; that reference must already be assigned.
    /// </summary>
    public void Xzkqan()
    {
        Xzjiemian.zishen.SetActive(true);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
