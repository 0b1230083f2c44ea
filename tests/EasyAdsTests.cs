using Xunit;

public class EasyAdsTests
{
    [Fact]
    public void lastAwakeIsInstance()
    {
        Scene.load(a => { });
        Assert.Same(Scene.load(a => { }), EasyAds.Instance);
    }
}
