using UnityEngine;
using UnityEngine.Sprites;

public class Gbzc : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Only deactivates the object held in Zcjm.zishen; it is not destroyed.
    /// </summary>
    public void Gbzcan()
    {
        Zcjm.zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
