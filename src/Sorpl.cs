using UnityEngine;
using UnityEngine.UI;


public class Sorpl : MonoBehaviour
{
	public static Text text = null;

	// Start is called before the first frame update
	void Start()
	{
		// A scene object named "Text" with a Text component must exist before Update runs.
		text = GameObject.Find("Text").GetComponent<Text>();
	}
	public static float money;
	// Update is called once per frame
	void Update()
	{
		text.text = "$" + money;
	}
	void OnDestroy()
	{
		// Each destroyed instance lowers the alive-enemy count by one.
		EnemySpawner.CountEnemyAlive--;
	}
}
