using UnityEngine;

public class Jjpxz : MonoBehaviour
{
    public static GameObject jjp;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Reassigned every frame, so jjp is set only after this object's first Update.
        jjp=this.gameObject;
    }
}
