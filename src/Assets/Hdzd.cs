using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;

public class Hdzd : MonoBehaviour
{
    public GameObject texiao;  //特效预载体
    public Transform weiwei;  //生成位置

    public static float damage = 1;
    public static GameObject zishen;

    public int speed = 50;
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
        this.transform.Translate(new Vector3(-1, 0, 0) * speed * Time.deltaTime);
        // Static damage is recomputed each frame, so the last instance updated sets it for all.
        damage = zongzhiyuan.Zpgj * Jnhd.xiaoguos;
        zishen = this.gameObject;
    }
    private void OnTriggerEnter(Collider other)
    {
        // Any trigger contact lowers shaoxue.hp, whatever the collider is.
        shaoxue.hp -= damage;
        Destroy(this.gameObject);
    }
}
