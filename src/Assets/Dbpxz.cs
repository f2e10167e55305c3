using UnityEngine;

public class Dbpxz : MonoBehaviour
{
    public static GameObject dbp;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Assigned in Update, so dbp stays null until the first frame has run.
        dbp = this.gameObject;
    }
}
