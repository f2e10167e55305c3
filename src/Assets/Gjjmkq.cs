using UnityEngine;
using UnityEngine.Sprites;

public class Gjjmkq : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Reopens the Benshen.zishen panel that Gjjiemiangb.Gbgjjm hides.
    /// </summary>
    public void GJjmkq()
    {
        Benshen.zishen.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
