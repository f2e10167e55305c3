/*
 * Walks an enemy along the shared Maypoints path each frame and, past the last point, destroys it
 * and lowers EnemySpawner.CountEnemyAlive.
 */
using UnityEngine;
public class Enemy:MonoBehaviour
{
    public float xueliang;
    public float speed = 1f;
    private Transform[] positions;
    private int index;
    void Start()
    {
        positions = Maypoints.positions;
        xueliang=Xueliang.xueliang;
    }

    // Update is called once per frame
    void Update()
    {
        Move();
    }

    void Move()
    {
        if (index > positions.Length - 1)
        {
            return;}

            // The direction is normalized, so speed is distance per second whatever the gap to the
            // waypoint.
            transform.Translate((positions[index].position - transform.position).normalized * Time.deltaTime * speed);

            // A waypoint counts as reached within 0.2 units, since a step may overshoot the exact
            // point.
            if (Vector3.Distance(positions[index].position, transform.position) < 0.2f)
            {
                index++;
            }

            if (index > positions.Length - 1)
            {
                ReachDestination();
            }
    }

    void ReachDestination()
    {
        Destroy(gameObject);
        EnemySpawner.CountEnemyAlive--;
    }
}
