using UnityEngine;

public class Jnhdsj : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Jnhdansj()
    {
        if (zongzhiyuan.Money >= Jnhd.jinqians)
        {
            zongzhiyuan.Money -= Jnhd.jinqians;
            Jnhd.dengjis++;
            Jnhd.xiaoguos += 10;
            // Cost doubles each level: 1000, 2000, 4000.
            Jnhd.jinqians *= 2;
            // Reveals the widgets that Jnhdtp and Jnhdjn hid in their Start.
            Jnhdtp.zishen.SetActive(true);
            Jnhdjn.zishen.SetActive(true);
        }

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
