/*
 * Moves this object in world space each frame from the Horizontal and Vertical axes and the scroll
 * wheel.
 */
using UnityEngine;

public class ViewController : MonoBehaviour
{
    public float speed = 1.0f;           //水平方向的速度
    public float mousespeed = 60.0f;     //鼠标的速度
    /// <summary>
    /// speed multiplies twice, so speed 2 moves four units per second at full input.
    /// </summary>
    void Update()
    { //获取水平方向的按键，（自带-1到1）
        float h = Input.GetAxis("Horizontal");  
        //获取纵向的按键 
        float v = Input.GetAxis("Vertical");             
      
        //获取鼠标中间的按键
        float z = Input.GetAxis("Mouse ScrollWheel");       

        //移动销毁speed以提高速度（地图小时）
        transform.Translate(new Vector3(h * speed, z * mousespeed, v * speed) * Time.deltaTime * speed, Space.World);
    }
}
