using UnityEngine;

public class Tdpgsj : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{

	}
	public void Tdpgsjff()
	{
		// The cost is tdpgsjq*5*(level+1). At level 2 that is 15 times tdpgsjq.
		if (zongzhiyuan.Money >= zongzhiyuan.tdpgsjq*5f*(Tdpgsjjm.tdpgdengjis+1))
		{
			zongzhiyuan.Money -= zongzhiyuan.tdpgsjq*5f*(Tdpgsjjm.tdpgdengjis+1);
			Tdpgsjjm.tdpgdengjis++;
		}
	}
	// Update is called once per frame
	void Update()
	{

	}
}
