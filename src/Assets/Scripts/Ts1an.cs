/*
 * Button handler that swaps the visible page from Tstp1 to Tstp2.
 */
using UnityEngine;

public class Ts1an : MonoBehaviour
{
    void Start()
    {
        
    }
    public void Tsff1()
    {
        // Both pages must have run Start first, or zishen is still null.
        Tstp1.zishen.SetActive(false);
        Tstp2.zishen.SetActive(true);
    }
    void Update()
    {
        
    }
}
