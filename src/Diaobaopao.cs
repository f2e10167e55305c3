/*
 * Empty component; its Start and Update methods do nothing.
 */
using UnityEngine;
public class Diaobaopao:MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
}
