using UnityEngine;

public class Dbpzd : MonoBehaviour
{
    public float speed = 50;
    public Transform mubiao;
    //得到目标
    public Vector3 guocheng;
    public static float dbpgj;

    // Start is called before the first frame update
    void Start()
    {
        // Destroys itself after 5 seconds if it hits nothing.
        if (this.gameObject != null) Destroy(this.gameObject, 5);
    }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(mubiao.position);
        transform.Translate(Vector3.forward * speed * Time.deltaTime);

        // Recomputed every frame, so upgrades bought mid-flight apply on hit.
        dbpgj = zongzhiyuan.Dbpgj*Dbpxp.xiaoguos;
    }
    void OnTriggerEnter(Collider other)
    {
        shaoxue.hp = shaoxue.hp - dbpgj;
        Destroy(this.gameObject);
    }
}
