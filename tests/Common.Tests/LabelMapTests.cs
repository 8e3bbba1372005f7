using Common;
using Xunit;

public class LabelMapTests
{
    [Fact]
    public void Map_GivesTheMappedLabel()
    {
        LabelMap map = new LabelMap();
        Assert.Equal("#4206", map.Map("#4197"));
        Assert.Equal("#4190", map.Map("#4190"));
    }

    [Fact]
    public void Map_LabelWithNoEntry_ComesBackUnchanged()
    {
        Assert.Equal("Acme", new LabelMap().Map("Acme"));
    }
}
