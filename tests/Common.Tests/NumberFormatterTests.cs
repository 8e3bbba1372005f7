using System;
using System.Globalization;
using System.Reflection;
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

    [Fact]
    public void PrefixTables_TakeTheirSymbolsFromTheResources()
    {
        Assert.Equal(new[] { "Yi", "Zi", "Ei", "Pi", "Ti", "Gi", "Mi", "Ki", "#3247" }, Symbols("binaryPrefixes"));
        Assert.Equal(new[] { "Y", "Z", "E", "P", "T", "G", "M", "k", "#3247", "m", "\u00b5", "n", "p", "f", "a", "z", "y" }, Symbols("decimalPrefixes"));
    }

    private static string[] Symbols(string table)
    {
        Array entries = (Array)typeof(NumberFormatter).GetField(table, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        string[] symbols = new string[entries.Length];
        for (int i = 0; i < entries.Length; i++)
        {
            object entry = entries.GetValue(i);
            symbols[i] = (string)entry.GetType().GetProperty("Symbol").GetValue(entry);
        }
        return symbols;
    }
}
