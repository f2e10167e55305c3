/*
 * Builds, in Awake, the static waypoint path Enemy follows from this object's children in
 * hierarchy order.
 */
using UnityEngine;
public class Maypoints : MonoBehaviour
{

    public static Transform[] positions;//不同的类访问该静态方法Transform[]的值，都会改变！

    void Awake()//初始化
    {
        positions = new Transform[transform.childCount];
        for (int i = 0; i < positions.Length; i++)
        {
            positions[i] = transform.GetChild(i);
        }
    }
}
