using System;
using System.Globalization;
using Velvirel.WinExtras.SysinfoLite;
using Xunit;

public class NumberFormatterTests
{
    private static string Format(string format, object arg, IFormatProvider provider = null)
    {
        return new NumberFormatter().Format(format, arg, provider);
    }

    [Fact]
    public void BinaryFormat_TakesThePrefixPatternWithItsDigitCount()
    {
        // The pattern pieces are hidden texts (#3256, #3265); the digit count stands between them.
        Assert.Equal("#32562#3265", string.Format(new NumberFormatter(), "{0:b2}", 1536));
    }

    [Fact]
    public void DecimalFormat_WithoutDigitCount_TakesThePlainPattern()
    {
        Assert.Equal("#3256#3265", Format("dx", 1500));
        // A negative value takes the prefix of its magnitude rather than overflowing.
        Assert.Equal("#3256#3265", Format("dx", -1500000));
    }

    [Fact]
    public void OtherFormat_FallsToTheArgumentsOwnFormatting()
    {
        Assert.Equal("1,536", Format("N0", 1536, CultureInfo.InvariantCulture));
    }

    [Fact]
    public void EmptyFormat_FallsToTheArgumentsOwnFormatting()
    {
        Assert.Equal("1536", Format("", 1536));
    }
}
