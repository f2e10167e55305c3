using UnityEngine;
using UnityEngine.Sprites;

public class Hd : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Xzs gains Lhjm.hds before Zhuansheng runs; guanshu then restarts at 1.
    /// </summary>
    public void Sh()
    {
        zongzhiyuan.Xzs += Lhjm.hds;
        zongzhiyuan.Zhuansheng();
        Lhjm.zishen.SetActive(false);
        EnemySpawner.guanshu = 1;
        Destroy(shaoxue.zishen);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
