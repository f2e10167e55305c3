/*
 * Spawns one prefab clone per second, starting after one second, each parented under the position
 * transform.
 */
using UnityEngine;

public class zhaohuan : MonoBehaviour
{
    public Transform START;
    public GameObject prefab;    //要生成的对象  
    public string CreatGameObj;
    public Transform position;

    void Start()
    {
        InvokeRepeating("Creat", 1, 1);    //1秒后以1秒的间隔重复调用Creat  
    }
    void Update()
    {

    }
    void Creat()
    {
        Instantiate(prefab, position);
    }
}
