using UnityEngine;

[System.Serializable]
public class shikongjiemian : MonoBehaviour
{
    //技能栏
    public static int weishu = 1;//解锁：0，关闭：1
    //指针
    public static GameObject zishen;
    //一炮
    public Transform diyi;
    //二炮
    public static Transform dier;
    //三炮
    public static Transform disan;
    //四炮
    public static Transform disi;

    // Start is called before the first frame update
    void Start()
    {
        // Static handle set in Start; it stays null until then.
        zishen = gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
