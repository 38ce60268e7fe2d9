/*
 * Checks the defaults returned for a fresh item and that a stored value replaces them.
 */
using Xunit;
using 图片压缩小工具;

public class CommonHelperTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test uses its own GUID-named path.
    /// </summary>
    string item = @"Software\Tests\" + System.Guid.NewGuid();

    [Fact]
    public void GetValueWritesDefaultsForNewItem()
    {
        Assert.Equal("1", CommonHelper.GetValue(item, SetKey.SaveType));
        Assert.Equal("512", CommonHelper.GetValue(item, SetKey.LimitSize));
        Assert.Equal("0.95", CommonHelper.GetValue(item, SetKey.Percent));
    }

    [Fact]
    public void SetValueIsReadBackInsteadOfDefault()
    {
        // Reading first puts the defaults in place, so "300" must overwrite them.
        CommonHelper.GetValue(item, SetKey.LimitSize);
        CommonHelper.SetValue(item, SetKey.LimitSize, "300");
        Assert.Equal("300", CommonHelper.GetValue(item, SetKey.LimitSize));
    }
}
