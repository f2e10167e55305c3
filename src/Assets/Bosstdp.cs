/*
 * This holds a cannon prefab field and a Bosstdpcj handler that compares shikongjiemian.weishu
 * with 1.
 */
using UnityEngine;

public class Bosstdp : MonoBehaviour
{
    public GameObject dapao;

    public void Bosstdpcj()
    {
        if (shikongjiemian.weishu==1)
        {

        }

    }
    void Start()
    {
   }

    void Update()
    {
    }
}
