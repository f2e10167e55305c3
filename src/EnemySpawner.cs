/*
 * Spawns enemies wave by wave from one coroutine started in Start: for each entry of waves it
 * picks a prefab from the running spawn count guanshu, instantiates it at START, then waits until
 * CountEnemyAlive, which Enemy lowers at the path end, drops to zero before pausing waveflate
 * seconds and going on. guanshu and CountEnemyAlive are static, so every spawner instance shares
 * them and their values carry over to later spawners.
 */
using System.Collections;
using UnityEngine;

public class EnemySpawner : MonoBehaviour {

    public Wave[] waves;			//Enemy波数组组成每一波怪物的信息
    public Transform START;			//第一个路点为起始点
    public static int CountEnemyAlive;	//存活怪物的总数
    /// <summary>
    /// Running total of enemies spawned, raised once per spawn; it selects the prefab bracket, and
    /// nothing here resets it.
    /// </summary>
    public static int guanshu;
    public static float qian;

     /// <summary>
     /// One prefab per bracket of ten spawn counts: guaiN serves guanshu from N-9 to N, and guai10
     /// also serves zero or negative counts.
     /// </summary>
     public GameObject guai10;
    public GameObject guai20;
    public GameObject guai30;
    public GameObject guai40;
    public GameObject guai50;
    public GameObject guai60;
    public GameObject guai70;
    public GameObject guai80;
    public GameObject guai90;
    public GameObject guai100;
    public GameObject guai110;
    public GameObject guai120;
    public GameObject guai130;
    public GameObject guai140;
    public GameObject guai150;
    public GameObject guai160;
    public GameObject guai170;
    public GameObject guai180;
    public GameObject guai190;
    public GameObject guai200;
    public GameObject guai210;
    public GameObject guai220;
    public GameObject guai230;
    public GameObject guai240;
    public GameObject guai250;
    public GameObject guai260;
    public GameObject guai270;
    public GameObject guai280;
    public GameObject guai290;
    public GameObject guai300;
    public GameObject guai310;
    public GameObject guai320;
    public GameObject guai330;
    public GameObject guai340;
    public GameObject guai350;
    public GameObject guai360;
    public GameObject guai370;
    public GameObject guai380;
    public GameObject guai390;
    public GameObject guai400;

    public static int qhs =1;
    /// <summary>
    /// Prefab for the current wave; when guanshu exceeds 400 no branch matches, so it keeps its
    /// last value, which on the first wave is whatever the inspector set.
    /// </summary>
    public GameObject dangqianguai;

    public float waveflate = 0.3f;	//每波之间的刷新时间
    void Start()
    {
        // One coroutine drives all waves and ends after the last entry; an empty waves array
        // spawns nothing.
        StartCoroutine(SpawnEnemy());
    }

    IEnumerator SpawnEnemy()
    {
        foreach (Wave wave in waves)
        {     
            // Brackets are tested in order with both bounds, so one branch fits any count up to
            // 400; guanshu 15 fails the first test and takes guai20, while guanshu 10 still takes
            // guai10.
            if(guanshu<=10){
                dangqianguai=guai10;
            }else if(guanshu<=20&&guanshu>10){
                dangqianguai=guai20;
            }else if(guanshu<=30&&guanshu>20){
                dangqianguai=guai30;
            }else if(guanshu<=40&&guanshu>30){
                dangqianguai=guai40;
            }else if(guanshu<=50&&guanshu>40){
                dangqianguai=guai50;
            }else if(guanshu<=60&&guanshu>50){
                dangqianguai=guai60;
            }else if(guanshu<=70&&guanshu>60){
                dangqianguai=guai70;
            }else if(guanshu<=80&&guanshu>70){
                dangqianguai=guai80;
            }else if(guanshu<=90&&guanshu>80){
                dangqianguai=guai90;
            }else if(guanshu<=100&&guanshu>90){
                dangqianguai=guai100;
            }else if(guanshu<=110&&guanshu>100){
                dangqianguai=guai110;
            }else if(guanshu<=120&&guanshu>110){
                dangqianguai=guai120;
            }else if(guanshu<=130&&guanshu>120){
                dangqianguai=guai130;
            }else if(guanshu<=140&&guanshu>130){
                dangqianguai=guai140;
            }else if(guanshu<=150&&guanshu>140){
                dangqianguai=guai150;
            }else if(guanshu<=160&&guanshu>150){
                dangqianguai=guai160;
            }else if(guanshu<=170&&guanshu>160){
                dangqianguai=guai170;
            }else if(guanshu<=180&&guanshu>170){
                dangqianguai=guai180;
            }else if(guanshu<=190&&guanshu>180){
                dangqianguai=guai190;
            }else if(guanshu<=200&&guanshu>190){
                dangqianguai=guai200;
            }else if(guanshu<=210&&guanshu>200){
                dangqianguai=guai210;
            }else if(guanshu<=220&&guanshu>210){
                dangqianguai=guai220;
            }else if(guanshu<=230&&guanshu>220){
                dangqianguai=guai230;
            }else if(guanshu<=240&&guanshu>230){
                dangqianguai=guai240;
            }else if(guanshu<=250&&guanshu>240){
                dangqianguai=guai250;
            }else if(guanshu<=260&&guanshu>250){
                dangqianguai=guai260;
            }else if(guanshu<=270&&guanshu>260){
                dangqianguai=guai270;
            }else if(guanshu<=280&&guanshu>270){
                dangqianguai=guai280;
            }else if(guanshu<=290&&guanshu>280){
                dangqianguai=guai290;
            }else if(guanshu<=300&&guanshu>290){
                dangqianguai=guai300;
            }else if(guanshu<=310&&guanshu>300){
                dangqianguai=guai310;
            }else if(guanshu<=320&&guanshu>310){
                dangqianguai=guai320;
            }else if(guanshu<=330&&guanshu>320){
                dangqianguai=guai330;
            }else if(guanshu<=340&&guanshu>330){
                dangqianguai=guai340;
            }else if(guanshu<=350&&guanshu>340){
                dangqianguai=guai350;
            }else if(guanshu<=360&&guanshu>350){
                dangqianguai=guai360;
            }else if(guanshu<=370&&guanshu>360){
                dangqianguai=guai370;
            }else if(guanshu<=380&&guanshu>370){
                dangqianguai=guai380;
            }else if(guanshu<=390&&guanshu>380){
                dangqianguai=guai390;
            }else if(guanshu<=400&&guanshu>390){
                dangqianguai=guai400;
            }
            //怪物的固定刷新时间，根据每一波的频率生成怪物
            for (int idx = 0; idx < 1; ++idx)
            {
                // The loop bound is 1, so each wave spawns a single enemy whatever wave.count
                // holds; the wave.rate wait below still runs unless wave.count is exactly 1.
                Instantiate(dangqianguai, START.position, Quaternion.identity);

                    // Counted after spawning, so the next bracket check sees this spawn; the
                    // eleventh spawn, made with guanshu at 10, still uses guai10.
                    guanshu++;
                CountEnemyAlive++;	//怪物存活总数+1

                //当'同一波怪物'生成到最后一个怪物时生成，跳出本次循环并取下一次Wave的数据进行下一轮怪物生成
                if (idx != wave.count - 1)
                    yield return new WaitForSeconds(wave.rate);
            }

            // Yielding each frame re-checks the count without freezing the game; if
            // CountEnemyAlive never reaches zero, the next wave never starts.
            while (CountEnemyAlive > 0)
            {
                yield return 0;			//场景中有怪时，取消yield IEnumerator造成的锁死，等待用户消灭怪物
                //每帧检测用户是否将所有怪物消灭，如果怪物全部消灭跳转到下一波
            }
            yield return new WaitForSeconds(waveflate);	//一波怪物全灭后到刷新下一波怪之前的时间
        }
    }
}
