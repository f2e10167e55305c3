using UnityEngine;

public class Tfgb : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
	/// <summary>
	/// Closes the Tfjiemian panel, whose Start must have run first.
	/// </summary>
	public void Tfgban()
	{
		Tfjiemian.zishen.SetActive(false);
	}
	// Update is called once per frame
	void Update()
    {
        
    }
}
