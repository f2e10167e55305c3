/*
 * Slot button for turret position 4. Zuosiff sets the shared aim angle to a 205° yaw, which is the
 * 25° slot turned by 180°, then targets youer and opens the turret panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zuosi : MonoBehaviour
{
    public Transform youer;
    public Quaternion zuosijiaodu;
    static public Image zstupian;
    void Start()
    {
        zuosijiaodu = Quaternion.Euler(0f, 205f, 0f);
        zstupian = GetComponent<Image>();
    }
    public void Zuosiff()
    {
        zongzhiyuan.jiaodu = zuosijiaodu;
        Paojiemian.Paojm.SetActive(true);
        zongzhiyuan.WEIZHI = youer;
        Tiedanpao.weizhi = 4;
    }
    // Update is called once per frame
    void Update()
    {

    }
}
