/*
 * Slot button for turret position 3. Zuosanff sets the shared aim angle to a -25° yaw, targets the
 * youyi transform and opens the turret panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zuosan : MonoBehaviour
{

    public Transform youyi;
    public Quaternion zuosanjiaodu;
    static public Image zstupian;
    void Start()
    {
        zuosanjiaodu = Quaternion.Euler(0f, -25f, 0f);
        zstupian = GetComponent<Image>();
    }
    public void Zuosanff()
    {
        zongzhiyuan.jiaodu = zuosanjiaodu;
        Paojiemian.Paojm.SetActive(true);
        zongzhiyuan.WEIZHI = youyi;
        Tiedanpao.weizhi = 3;
    }
    // Update is called once per frame
    void Update()
    {

    }
}
