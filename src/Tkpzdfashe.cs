using UnityEngine;
/// <summary>
/// Tk炮发射
/// </summary>

public class Tkpzdfashe : MonoBehaviour
{
    public Transform mubiao;
    public Vector3 guocheng;
    public float speed = 0.1f;
    public static float tkpgj;


    // Use this for initialization
    void Start()
    {
        if (gameObject != null)
        {
            // Removes a shell that never hits anything after 5 seconds.
            Destroy(gameObject, 5f);
        }
    }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(mubiao.position);   //看向敌人
        transform.Translate(Vector3.forward * speed * Time.deltaTime);
        // Static and recomputed each frame; e.g. Tkpgj 10 with xiaoguos 1.5 gives 15.
        tkpgj = zongzhiyuan.Tkpgj * Tkpxp.xiaoguos;      //坦克炮攻击基础值
    }

    //铁弹炮扣血
    void OnTriggerEnter(Collider other)
    {
        // shaoxue.hp is static, so the hit lowers the one shared hp.
        shaoxue.hp -= tkpgj;
        Destroy(gameObject);
    }
}
