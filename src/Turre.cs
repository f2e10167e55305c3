/*
 * Declares only a nested enum turr with values tuee and lll.
 */
using UnityEngine;

public class Turre : MonoBehaviour
{
    public enum turr
    {
        tuee,lll
    }

}
