/*
 * Homing projectile that dies after 5 seconds or on its first trigger hit, taking tkpggj from
 * shaoxue.hp.
 */
using UnityEngine;

public class Tkpgzd : MonoBehaviour
{
    /// <summary>
    /// Static field: every projectile shares this one damage value, recomputed in each live
    /// projectile's Update.
    /// </summary>
    public static float tkpggj;
    GameObject zd;
    public Transform mubiao;
    public float speed = 50f;
    void Start()
    {
        zd = this.gameObject;
        if (zd != null)
        {
            // 5秒后销毁本游戏物体
            Destroy(this.gameObject, 5f);
        }
    }
    void Update()
    {
        // 让本对象朝向目标的位置
        transform.LookAt(mubiao.position);

        // 让本对象朝前飞行
        transform.Translate(Vector3.forward * speed * Time.deltaTime);
        // Damage is base attack times the upgrade multiplier; for example, 100 times 3 deals 300.
        tkpggj = zongzhiyuan.Tkpggj * Tkpgxp.xiaoguos;
    }
    private void OnTriggerEnter(Collider other)
    {
        // Any trigger collider counts, with no check of what was hit.
        shaoxue.hp -= tkpggj;

        Destroy(this.gameObject);
    }
}
