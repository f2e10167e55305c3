using UnityEngine;

public class Sj : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{

	}
	public void Sjff()
	{
		// The cost is tdpsjq*2*(level+1). With tdpsjq 50 at level 1 that is 200.
		if (zongzhiyuan.Money >= zongzhiyuan.tdpsjq*2f*(Tdpsjjm.tdpdengjis+1))
		{
			zongzhiyuan.Money -= zongzhiyuan.tdpsjq*2f*(Tdpsjjm.tdpdengjis+1);
			Tdpsjjm.tdpdengjis++;
		}
	}
	// Update is called once per frame
	void Update()
	{

	}
}
