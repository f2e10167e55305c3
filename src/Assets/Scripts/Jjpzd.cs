using UnityEngine;

public class Jjpzd : MonoBehaviour
{
    public Transform mubiao;
    public float speed = 100f;
    public Vector3 guocheng;
    public static float jjpgj;


    // Start is called before the first frame update
    void Start()
    {
        if (this.gameObject != null)
        {
            Destroy(this.gameObject, 5);
        }
    }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(mubiao.position);
        transform.Translate(Vector3.forward * speed * Time.deltaTime);
        // Recomputed each frame from static factors, so upgrades reach projectiles already in
        // flight.
        jjpgj=zongzhiyuan.Jjpgj*Jjpxp.xiaoguos;
        

    }
    private void OnTriggerEnter(Collider other)
    {

        // jjpgj is static, so every projectile deals the value most recently computed.
        shaoxue.hp-=jjpgj;
            Destroy(this.gameObject);
    }
}
