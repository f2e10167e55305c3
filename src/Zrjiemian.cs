using UnityEngine;

public class Zrjiemian : MonoBehaviour
{
    public static GameObject zrjm;


    // Use this for initialization
    void Start()
    {
        // Static handle so other scripts can show this panel again after it hides itself at start.
        zrjm = gameObject;  //可在脚本中写禁用
        zrjm.SetActive(false);   //禁用
    }

    // Update is called once per frame
    void Update()
    {

    }
}
