using UnityEngine;

public class Xzjmgb : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// Hides the Xzjiemian.zishen panel; that reference must already be assigned.
    /// </summary>
    public void Xzjiemiangb()
    {
        Xzjiemian.zishen.SetActive(false);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
