// Tests of the unit converter (015_part, unitconverter.exe), run from its start.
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
}
