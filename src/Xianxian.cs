using UnityEngine;
using UnityEngine.UI;

public class Xianxian : MonoBehaviour
{
    public static decimal moneyi=10000000000009;
    public static Text text;
    public string mo;
    // Start is called before the first frame update
    void Start()
    {
        // Binds to whichever object named "Text" Find returns first, and that object must be
        // active.
        text = GameObject.Find("Text").GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        text.text ="$"+moneyi;
    }
}
