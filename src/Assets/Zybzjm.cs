using UnityEngine;

public class Zybzjm : MonoBehaviour
{
    static public GameObject zishen;
    void Start()
    {
        zishen = this.gameObject;
        // Hidden at start; zongzhiyuan shows it once stage five is reached.
        zishen.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }





}
