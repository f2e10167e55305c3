/*
 * Shows the Lhjm panel and adds one to zongzhiyuan.lhs.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lhan:MonoBehaviour
{
    void Start()
    {
    }
    public void Lhff(){
        Lhjm.zishen.SetActive(true);
        zongzhiyuan.lhs+=1;
    }
    void Update()
    {
    }
}
