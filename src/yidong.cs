/*
 * Moves the object in world space: the horizontal and vertical axes drive X and Z, and the scroll
 * wheel drives Y, scaled by 60.
 */
using UnityEngine;

public class yidong : MonoBehaviour
{

    public float speed = 1.0f;
    
    void Update()
    {

        float h = Input.GetAxis("Horizontal");
        float v = Input.GetAxis("Vertical");
        float s = Input.GetAxis("Mouse ScrollWheel");
        transform.Translate(new Vector3(h,s*60,v) * Time.deltaTime * speed, Space.World);
    }
}
