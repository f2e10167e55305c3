/*
 * Projectile that flies along local negative x at 200 units a second and is destroyed after 5
 * seconds or on any trigger contact, which subtracts damage, refreshed each frame from
 * zongzhiyuan.Zpgj, from shaoxue.hp.
 */
using UnityEngine;
public class Qqzdyd : MonoBehaviour
{
    public GameObject texiao;
    public Transform weizhi;
    public static GameObject zishen;
    private float speed = 200f;
    public float dada = 100;
    public static float damage =1;
    void Start()
    {
        if (gameObject != null)
        {
            Destroy(gameObject, 5f);
        }
    }
    void Update()
    {
        transform.Translate(new Vector3(-1f,0f,0f) * speed * Time.deltaTime);
        damage=zongzhiyuan.Zpgj;
        zishen=gameObject;
    }
    void OnTriggerEnter(Collider other)
    {
        shaoxue.hp-=damage;
        Destroy(gameObject);
    }
}
