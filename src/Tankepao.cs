/*
 * Empty component; its Start and Update methods do nothing.
 */
using UnityEngine;
public class Tankepao:MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
}
