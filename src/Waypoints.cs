/*
 * Copies this object's direct children, in hierarchy order, into a static array that other scripts
 * read.
 */
using UnityEngine;

public class Waypoints : MonoBehaviour
{
    public static Transform[] positions;   //位置

    void Awake() //唤醒
    {
        positions = new Transform[transform.childCount];  //子对象位置
        for (int i = 0; i < positions.Length; i++)        //长度  
        {
            positions[i] = transform.GetChild(i);        //积个
        }
    }
}
