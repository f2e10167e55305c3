using UnityEngine;

public class Zdfd : MonoBehaviour
{
    public static float damage=1;
    public static GameObject zishen;
    public GameObject texiao;
    public Transform weiwei;
    private int speed = 200;
    public float dada = 100;
    // Start is called before the first frame update
    void Start()
    {
        if (this.gameObject != null)
        {
            // At 200 units per second along -x, five seconds caps the range at about 1000 units.
            Destroy(this.gameObject, 5f);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // 子弹移动方向  
        this.transform.Translate(new Vector3(-1, 0, 0) * speed * Time.deltaTime);
        damage = zongzhiyuan.fdzgj;
        zishen = this.gameObject;
    }
    void OnTriggerEnter(Collider other)
    {
        // Any trigger contact lowers shaoxue.hp. damage is static and holds the last value read
        // from zongzhiyuan.fdzgj.
        shaoxue.hp -= damage;
        Destroy(this.gameObject);
    }
}
