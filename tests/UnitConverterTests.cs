// Tests of the unit converter (015_part, unitconverter.exe) and the LDUnits replacement it converts with.
using LitDev;
using Xunit;

public class UnitConverterTests
{
    // The window's controls by the order the program makes them: ComboBox1 the type, 2 the unit from, 3 the unit to;
    // TextBox1 the value, TextBox2 the result. The script begins once the handlers are set; each choice waits for its
    // handler, as a person would before the next.
    private static string Run(string script)
    {
        var r = Harness.Run("015_part", "unitconverter", Harness.NewDrives(), "ready\n" + script + "close\n", 60000);
        Assert.False(r.TimedOut, r.Output);
        return r.Output;
    }

    [Fact]
    public void ConvertShowsKelvinInFahrenheitToNineFigures()
    {
        // Temperature, from Kelvin, to Fahrenheit.
        string output = Run("set ComboBox1 4\nset ComboBox2 2\nset ComboBox3 3\nset TextBox1 300.123456789\nclick Convert\nshow TextBox2\n");
        Assert.Contains("TextBox2: 80.5522222\n", output);
    }

    [Fact]
    public void ConvertRefusesTextThatIsNoNumber()
    {
        string output = Run("set TextBox1 twelve\nclick Convert\nok\nshow TextBox1\n");
        Assert.Contains("message: Please enter a number\n", output);
        Assert.Contains("TextBox1: \n", output);
    }

    [Theory]
    // factor units
    [InlineData(1, "in", "cm", "2.54")]
    [InlineData(3, "mi", "km", "4.828032")]
    [InlineData(1, "ft3", "L", "28.3168466")]
    [InlineData(1, "acre", "m2", "4046.85642")]
    [InlineData(2, "gal", "in3", "462")]
    // offset units (Cel is the one 015 adds, 0 Cel = 273.15 K)
    [InlineData(0, "Cel", "K", "273.15")]
    [InlineData(100, "Cel", "degF", "212")]
    [InlineData(-40, "degF", "Cel", "-40")]
    [InlineData(0, "K", "degF", "-459.67")]
    // base units added by 015
    [InlineData(180, "deg", "Rd", "3.14159265")]
    [InlineData(1, "Rd", "deg", "57.2957795")]
    [InlineData(1, "kBy", "bit", "8192")]
    [InlineData(16, "bit", "By", "2")]
    public void ConversionRules(double value, string from, string to, string shown)
    {
        LDUnits.AddBaseUnit("DataSize", "bit");
        LDUnits.AddBaseUnit("Angle", "Rd");
        LDUnits.AddDerivedUnit("Celsius", "Cel", "K", 273.15);
        Assert.Equal(shown, (string)LDMath.FixSigFig(LDUnits.Convert(value, from, to), 9));
    }

    [Fact]
    public void UnitsOfDifferentKindsDoNotConvert()
    {
        Assert.Equal("", (string)LDUnits.Convert(1, "m", "K"));
    }
}
