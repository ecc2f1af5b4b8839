// Tests of the unit converter (015_part, unitconverter.exe) and the LDUnits replacement it converts with.
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LitDev;
using Microsoft.SmallBasic.Library;
using Xunit;

public class UnitConverterTests : IClassFixture<UnitConverterTests.Running>
{
    /// <summary>unitconverter.exe started from its Main inside the test process (its window stays open to the end).</summary>
    public sealed class Running
    {
        private readonly Type program;

        public Running()
        {
            program = Harness.Program("015_part", "unitconverter");
            var main = program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            new Thread(() => main.Invoke(null, null)) { IsBackground = true }.Start();
            Until(() => Field("scean") == "MainGUI", "the main screen");
            Thread.Sleep(500); // the handlers are attached right after
        }

        public string Field(string name) =>
            ((Primitive)program.GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).ToString();

        public static void Until(Func<bool> done, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException("waited in vain for " + what);
                Thread.Sleep(50);
            }
        }

        public static Form FormWith(Func<Form, bool> match) => Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(match);

        /// <summary>Selects entry n of a combo box and waits until a label shows the given text.</summary>
        public void Choose(string fieldOfComboBox, int n, string fieldOfLabel, string label)
        {
            LDControls.ComboBoxSelect(Field(fieldOfComboBox), n);
            Until(() => (string)Controls.GetTextBoxText(Field(fieldOfLabel)) == label, label);
        }

        /// <summary>Clicks a button as a person would: through its own Click event.</summary>
        public void Click(string fieldOfButton)
        {
            string name = Field(fieldOfButton);
            var form = FormWith(f => f.Controls.Find(name, true).Length > 0);
            form.Invoke(new Action(() => ((Button)form.Controls.Find(name, true)[0]).PerformClick()));
        }
    }

    private readonly Running app;

    public UnitConverterTests(Running app) { this.app = app; }

    [Fact]
    public void ConvertShowsKelvinInFahrenheitToNineFigures()
    {
        // Each choice waits for the label it changes, as a person would before choosing the next.
        app.Choose("typelist", 4, "textbox1txt", "Enter the value in Celsius");   // Temperature
        app.Choose("fromunitlist", 2, "textbox1txt", "Enter the value in Kelvin");
        app.Choose("tounitlist", 3, "textbox2txt", "Value in Fahrenheit");
        Controls.SetTextBoxText(app.Field("textbox1"), "300.123456789");
        app.Click("convertbutton");
        Running.Until(() => (string)Controls.GetTextBoxText(app.Field("textbox2")) != "", "a result");
        Assert.Equal("80.5522222", (string)Controls.GetTextBoxText(app.Field("textbox2")));
    }

    [Fact]
    public void ConvertRefusesTextThatIsNoNumber()
    {
        Controls.SetTextBoxText(app.Field("textbox1"), "twelve");
        app.Click("convertbutton");
        Form message = null;
        Running.Until(() => (message = Running.FormWith(f => f.Text == "Error")) != null, "the message");
        string text = (string)message.Invoke(new Func<string>(() => string.Join(" ", message.Controls.Cast<Control>().Select(c => c.Text))));
        message.Invoke(new Action(() => message.Close()));
        Assert.Contains("Please enter a number", text);
        Running.Until(() => (string)Controls.GetTextBoxText(app.Field("textbox1")) == "", "the input box to be cleared");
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
