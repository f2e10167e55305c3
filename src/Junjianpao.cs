/*
 * Empty component; its Start and Update methods do nothing.
 */
using UnityEngine;
public class Junjianpao:MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
}
