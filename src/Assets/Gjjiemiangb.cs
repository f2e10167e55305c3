using UnityEngine;
using UnityEngine.Sprites;

public class Gjjiemiangb : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Closing this panel and setting dapao.yunxing always happen together.
    /// </summary>
    public void Gbgjjm()
    {
        Benshen.zishen.SetActive(false);
        dapao.yunxing = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
