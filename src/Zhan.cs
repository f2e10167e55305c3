using UnityEngine;

public class Zhan : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }
    /// <summary>
    /// Opens the Cjjiemian panel; its zishen must already be assigned.
    /// </summary>
    public void Kqcj()
    {
        Cjjiemian.zishen.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
