using UnityEngine;

public class Bfyy : MonoBehaviour
{
    /// <summary>
    /// Static, so one reference is shared across every Bfyy instance.
    /// </summary>
    public static AudioSource dianji;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
