/*
 * Settings for one wave; Serializable so Unity can show and save it as a component field.
 */
using UnityEngine;


[System.Serializable]
public class Wave                                        //波次
{
    public GameObject enemyPrefab;                        //敌人
    public int count = 5;                                 //数量
    public float rate = 1f;                               //概率
}
