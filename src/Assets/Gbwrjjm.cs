using UnityEngine;
using UnityEngine.Sprites;

public class Gbwrjjm : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Only deactivates the object held in Wrjjm.zishen; it is not destroyed.
    /// </summary>
    public void Gbwrjjman()
    {
        Wrjjm.zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
