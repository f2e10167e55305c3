/*
 * Click hides this button's own GameObject and the object held in Geti.zuan, and writes two debug
 * log lines.
 */
using UnityEngine;
using UnityEngine.UI;

public class DIanjian : MonoBehaviour
{
      public Text xuetiao;

    public DIanjian()
    {

    }
    public void Click()
    {
        Debug.Log("Button Clicked.Dianjian.");
        Debug.Log("触发器开始lllll:");
        this.gameObject.SetActive(false);
        Geti.zuan.SetActive(false);
    }
  void Update()
    {
        
    }
}
