using UnityEngine;
using Xunit;

// one short test per job of ../shared/jobs.md, played through the scene as a player would
public class JobTests : SceneTest
{
    [Fact]
    public void Shop_diamonds_buy_medals()
    {
        Play("Kqyx.Kqyxan", "Kqscjiemian.Kqscff", "Gmxz.Gmxzff");
        Assert.Equal(0f, zongzhiyuan.Zs);
        Assert.Equal(1000f, zongzhiyuan.Xzs);
        Assert.True(Shown("Scjiemian"));
    }
}
