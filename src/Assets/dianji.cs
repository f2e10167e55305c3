/*
 * Click only writes a debug log line and keeps no state.
 */
using UnityEngine;
using UnityEngine.UI;

public class dianji : MonoBehaviour
{
  public  dianji()
    {

    }
    public void Click()
    {
        Debug.Log("Button Clicked.dianji");
    }


}
