using UnityEngine;

public class Zybzjman : MonoBehaviour
{
    void Start()
    {

    }

    public void Zybzjman1ff()
    {
        // Closes this panel and opens the Zrjiemian one in its place.
        Zrjiemian.zrjm.SetActive(true);
        Zybzjm.zishen.SetActive(false);
    }


    // Update is called once per frame
    void Update()
    {

    }
}
