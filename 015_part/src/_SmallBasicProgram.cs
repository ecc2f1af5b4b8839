/*
 * A Small Basic unit converter with a single window. Main builds the window, its controls and the
 * unit lists, then attaches three event handlers. From then on the program runs only through those
 * handlers. All of them share the static fields below: whenuserselect keeps the type, from-unit
 * and to-unit selections current, and convert reads them to look up unit symbols for
 * LDUnits.Convert. The string in scean records which page is showing, and buttondown switches
 * between the converter, Help and About pages.
 */
using System.Text;

internal sealed class _SmallBasicProgram
{
  /// <summary>
  /// Window height and width in pixels. Main uses them both to size the window and to centre it on
  /// the desktop.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive gh;
  static Microsoft.SmallBasic.Library.Primitive gw;
  /// <summary>
  /// The unit-type names loaded from UnitResources. They fill the first combo box.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive baselist;
  /// <summary>
  /// A two-level array. It is looked up first by the selected type, then by a unit name, and it
  /// yields the unit string that LDUnits.Convert receives.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive derived;
  static Microsoft.SmallBasic.Library.Primitive logoimage;
  static Microsoft.SmallBasic.Library.Primitive iconimage;
  static Microsoft.SmallBasic.Library.Primitive adimage;
  static Microsoft.SmallBasic.Library.Primitive brush;
  static Microsoft.SmallBasic.Library.Primitive upbrush;
  static Microsoft.SmallBasic.Library.Primitive brush2;
  static Microsoft.SmallBasic.Library.Primitive downbrush;
  static Microsoft.SmallBasic.Library.Primitive title;
  static Microsoft.SmallBasic.Library.Primitive helpbutton;
  static Microsoft.SmallBasic.Library.Primitive aboutbutton;
  static Microsoft.SmallBasic.Library.Primitive typelist;
  static Microsoft.SmallBasic.Library.Primitive typelisttext;
  static Microsoft.SmallBasic.Library.Primitive fromunitlist;
  static Microsoft.SmallBasic.Library.Primitive fromunitlisttext;
  static Microsoft.SmallBasic.Library.Primitive tounitlist;
  static Microsoft.SmallBasic.Library.Primitive tounitlisttext;
  static Microsoft.SmallBasic.Library.Primitive convertbutton;
  static Microsoft.SmallBasic.Library.Primitive textbox1;
  static Microsoft.SmallBasic.Library.Primitive textbox2;
  static Microsoft.SmallBasic.Library.Primitive textbox1txt;
  static Microsoft.SmallBasic.Library.Primitive textbox2txt;
  static Microsoft.SmallBasic.Library.Primitive type;
  /// <summary>
  /// A 1-based array of the unit names for the current type, built by Array.GetAllIndices. The from
  /// and to combo boxes show these names, and their selected positions index back into this array.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive index;
  static Microsoft.SmallBasic.Library.Primitive tounit;
  static Microsoft.SmallBasic.Library.Primitive fromunit;
  static Microsoft.SmallBasic.Library.Primitive convertfrom;
  static Microsoft.SmallBasic.Library.Primitive convertto;
  /// <summary>
  /// Holds "MainGUI", "HelpPage" or "AboutPage". buttondown reads it to decide which page to move
  /// to.
  /// </summary>
  static Microsoft.SmallBasic.Library.Primitive scean;
  static Microsoft.SmallBasic.Library.Primitive lastbox;
  static Microsoft.SmallBasic.Library.Primitive lastbutton;
  static Microsoft.SmallBasic.Library.Primitive value;
  static Microsoft.SmallBasic.Library.Primitive convertedvalue;
  static Microsoft.SmallBasic.Library.Primitive convertedvaluetoshow;
  
  static void Main()
  {
    // The window is hidden while its size and position are set, and shown only afterwards.
    Microsoft.SmallBasic.Library.Internal.
    SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.GraphicsWindow.Hide();
    gh = 500;
    gw = 350;
    // Turns off user resizing. The layout below uses fixed pixel coordinates for a window 350 wide
    // and 500 high.
    LitDev.LDGraphicsWindow.Resize = 0;
    Microsoft.SmallBasic.Library.GraphicsWindow.Height = gh;
    Microsoft.SmallBasic.Library.GraphicsWindow.Width = gw;
    // Centres the window. For example, on a desktop 1080 pixels high, Top becomes (1080 - 500) / 2
    // = 290.
    Microsoft.SmallBasic.Library.GraphicsWindow.Top = (
    Microsoft.SmallBasic.Library.Desktop.Height - gh) / 2;
    Microsoft.SmallBasic.Library.GraphicsWindow.Left = (
    Microsoft.SmallBasic.Library.Desktop.Width - gw) / 2;
    Microsoft.SmallBasic.Library.GraphicsWindow.Title = "Zentrix Unit Converter Basic";
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Black";
    Microsoft.SmallBasic.Library.GraphicsWindow.Show();
    Microsoft.SmallBasic.Library.GraphicsWindow.FontName = "Arial Narrow";
    // Every later lookup depends on these two lists being loaded here, before any combo box is
    // filled or any conversion runs.
    baselist = UnitResources.GetResources.GetBaseList();
    derived = UnitResources.GetResources.GetDerivedList();
    logoimage = LitDev.LDImage.SetImagePixels(UnitResources.GetResources.
    GetLogoPixels());
    iconimage = LitDev.LDImage.SetImagePixels(UnitResources.GetResources.
    GetIconPixels());
    adimage = LitDev.LDImage.SetImagePixels(UnitResources.GetResources.
    GetAdPixels());
    // These units are registered with LDUnits before any call to Convert that might name them.
    // Celsius is added as a derived unit with symbol "Cel", tied to "K" with the value 273.15.
    LitDev.LDUnits.AddBaseUnit("DataSize", "bit");
    LitDev.LDUnits.AddBaseUnit("Angle", "Rd");
    LitDev.LDUnits.AddDerivedUnit("Celsius", "Cel", "K", 273.15);
    // A Small Basic array with entries 1 and 2 holds the two colour stops. BrushGradient turns it
    // into a brush with "H" as its direction argument.
    brush = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("#FFFFFF",
    brush, 1);
    brush = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("#AAC1AF",
    brush, 2);
    upbrush = LitDev.LDShapes.BrushGradient(brush, "H");
    brush2 = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("#FFE4E1",
    brush2, 1);
    brush2 = Microsoft.SmallBasic.Library.Primitive.SetArrayValue("#FFFFFF",
    brush2, 2);
    downbrush = LitDev.LDShapes.BrushGradient(brush2, "H");
    // Paints three bands across the window: a header from y 0 to 40, a footer from 420 to 500, and
    // the content area from 40 to 420. removehelporabout repaints that same content rectangle to
    // wipe the Help and About pages.
    LitDev.LDShapes.BrushRectangle(upbrush, 0, 0, 350, 40);
    LitDev.LDShapes.BrushRectangle(upbrush, 0, 420, 350, 80);
    LitDev.LDShapes.BrushRectangle(downbrush, 0, 40, 350, 380);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(logoimage,
    265, 420, 80, 80);
    // The footer text is drawn straight onto the window, not added as a shape, so nothing later
    // moves or changes it.
    Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 35;
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(10, 435, "Zentrix");
    Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 14;
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(10, 475, "© 2017 Zentrix. All rights reserved.");
    Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 20;
    // The title is a text shape rather than drawn text, so creathelp, creatabout and
    // removehelporabout can replace its text with Shapes.SetText.
    title = Microsoft.SmallBasic.Library.Shapes.AddText("  Zentrix Unit Converter Basic");
    Microsoft.SmallBasic.Library.Shapes.Move(title, 0, 10);
    Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 14;
    helpbutton = Microsoft.SmallBasic.Library.Controls.AddButton("Help", 243,
    7);
    Microsoft.SmallBasic.Library.Controls.SetSize(helpbutton, 50, 25);
    aboutbutton = Microsoft.SmallBasic.Library.Controls.AddButton("About",
    295, 7);
    Microsoft.SmallBasic.Library.Controls.SetSize(aboutbutton, 50, 25);
    // Only the type list starts with content. The two unit lists start empty and are filled below
    // once a type is selected.
    typelist = LitDev.LDControls.AddComboBox(baselist, 250, 200);
    Microsoft.SmallBasic.Library.Controls.Move(typelist, 30, 100);
    typelisttext = Microsoft.SmallBasic.Library.Shapes.
    AddText("Select the type of unit");
    Microsoft.SmallBasic.Library.Shapes.Move(typelisttext, 30, 80);
    fromunitlist = LitDev.LDControls.AddComboBox("", 250, 200);
    Microsoft.SmallBasic.Library.Controls.Move(fromunitlist, 30, 180);
    fromunitlisttext = Microsoft.SmallBasic.Library.Shapes.AddText(
    "Select the unit from convert");
    Microsoft.SmallBasic.Library.Shapes.Move(fromunitlisttext, 30, 160);
    tounitlist = LitDev.LDControls.AddComboBox("", 250, 200);
    Microsoft.SmallBasic.Library.Controls.Move(tounitlist, 30, 260);
    tounitlisttext = Microsoft.SmallBasic.Library.Shapes.AddText(
    "Select the unit to convert");
    Microsoft.SmallBasic.Library.Shapes.Move(tounitlisttext, 30, 240);
    convertbutton = Microsoft.SmallBasic.Library.Controls.
    AddButton("Convert", 230, 340);
    Microsoft.SmallBasic.Library.Controls.SetSize(convertbutton, 110, 30);
    // textbox1 takes the user's input. textbox2 is made read-only and shows only results written
    // by convert.
    textbox1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(30, 320);
    textbox2 = Microsoft.SmallBasic.Library.Controls.AddTextBox(30, 370);
    LitDev.LDControls.TextBoxReadOnly(textbox2, "True");
    textbox1txt = Microsoft.SmallBasic.Library.Shapes.AddText(
    "Enter the value in");
    Microsoft.SmallBasic.Library.Shapes.Move(textbox1txt, 30, 300);
    textbox2txt = Microsoft.SmallBasic.Library.Shapes.AddText("Value in");
    Microsoft.SmallBasic.Library.Shapes.Move(textbox2txt, 30, 350);
    LitDev.LDFocus.SetFocus(typelist);
    // Selects the first type, then fills both unit lists with that type's unit names and selects
    // the first unit in each. This repeats the setup whenuserselect does when the type changes, so
    // the first conversion has valid selections without any user action.
    LitDev.LDControls.ComboBoxSelect(typelist, 1);
    type = LitDev.LDControls.ComboBoxGetSelected(typelist);
    // ComboBoxGetSelected gives a position, and derived is looked up by that position.
    // GetAllIndices then returns the unit-name keys as a list numbered from 1. For example, if
    // derived[type] maps names A and B to symbols, index becomes {1: A, 2: B}.
    index = Microsoft.SmallBasic.Library.Array.GetAllIndices(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(derived,
    type));
    LitDev.LDControls.ComboBoxContent(fromunitlist, index);
    LitDev.LDControls.ComboBoxContent(tounitlist, index);
    LitDev.LDControls.ComboBoxSelect(fromunitlist, 1);
    LitDev.LDControls.ComboBoxSelect(tounitlist, 1);
    tounit = LitDev.LDControls.ComboBoxGetSelected(tounitlist);
    fromunit = LitDev.LDControls.ComboBoxGetSelected(fromunitlist);
    // A unit's symbol is found in two steps: the selected position gives a name from index, and
    // that name is looked up in derived[type]. With fromunit = 2 in the example above, index[2] =
    // B, so derived[type][B] is the symbol. convert repeats this lookup at conversion time.
    convertfrom = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(derived,
    type), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, fromunit));
    convertto = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(derived,
    type), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, tounit));
    // Both unit lists were just set to position 1, so both labels name index[1].
    Microsoft.SmallBasic.Library.Shapes.SetText(textbox1txt,
    "Enter the value in " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index,
    1));
    Microsoft.SmallBasic.Library.Shapes.SetText(textbox2txt, "Value in " +
    Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, 1));
    scean = "MainGUI";
    // The handlers are attached only after every control and shared field has been set, so any
    // event sees filled-in values.
    LitDev.LDControls.ComboBoxItemChanged += whenuserselect;
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttondown;
    Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown += keydown;
    Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 14;
    // Main returns once the window is built. The program then keeps running through the three
    // event handlers.
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.
    SmallBasicApplication.EndProgram();
  }
  public _SmallBasicProgram()
  {
  }
  /// <summary>
  /// Handles a selection change in any of the three combo boxes. LastComboBox tells it which box
  /// changed.
  /// </summary>
  static void whenuserselect()
  {
    lastbox = LitDev.LDControls.LastComboBox;
    // All three selections are read again on every change, so type, tounit and fromunit always
    // match the screen when convert reads them.
    type = LitDev.LDControls.ComboBoxGetSelected(typelist);
    tounit = LitDev.LDControls.ComboBoxGetSelected(tounitlist);
    fromunit = LitDev.LDControls.ComboBoxGetSelected(fromunitlist);
    if ((lastbox == typelist))
    {
      // A new type invalidates both unit lists. They are rebuilt from derived[type], reset to
      // position 1, and their labels are reset to index[1].
      index = Microsoft.SmallBasic.Library.Array.
      GetAllIndices(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(derived,
      type));
      LitDev.LDControls.ComboBoxContent(fromunitlist, index);
      LitDev.LDControls.ComboBoxContent(tounitlist, index);
      LitDev.LDControls.ComboBoxSelect(fromunitlist, 1);
      LitDev.LDControls.ComboBoxSelect(tounitlist, 1);
      Microsoft.SmallBasic.Library.Shapes.SetText(textbox1txt,
      "Enter the value in " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index,
      1));
      Microsoft.SmallBasic.Library.Shapes.SetText(textbox2txt, "Value in " +
      Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, 1));
      // The two selections are read again because they were just reset to 1. Otherwise the values
      // read above, which belong to the old type's lists, would stay in use.
      tounit = LitDev.LDControls.ComboBoxGetSelected(tounitlist);
      fromunit = LitDev.LDControls.ComboBoxGetSelected(fromunitlist);
    }
    else if ((lastbox == fromunitlist))
    {
      // Only the matching label changes. It names the unit at the newly selected position in
      // index.
      Microsoft.SmallBasic.Library.Shapes.
      SetText(textbox1txt, "Enter the value in " +
      Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, fromunit));
    }
    else if ((lastbox == tounitlist))
    {
      Microsoft.SmallBasic.Library.Shapes.SetText(textbox2txt, "Value in " +
      Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, tounit));
    }
    // The result box is cleared on every change, so a result shown earlier is never left beside
    // units it wasn't computed for.
    Microsoft.SmallBasic.Library.Controls.SetTextBoxText(textbox2, "");
  }
  /// <summary>
  /// Routes button clicks. Convert runs a conversion. Help and About move between pages based on
  /// scean. Pressing a page's own button again (now captioned Back) returns to the converter, and
  /// pressing the other page's button switches pages directly.
  /// </summary>
  static void buttondown()
  {
    lastbutton = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
    if ((lastbutton == convertbutton))
    {
      convert();
    }
    else if ((lastbutton == helpbutton))
    {
      if ((scean == "MainGUI"))
      {
        // Coming from the converter, its controls are hidden before the page is drawn. Coming from
        // another page, removehelporabout first wipes that page's drawing and restores the
        // captions.
        hidegui();
        creathelp();
      }
      else if ((scean == "AboutPage"))
      {
        removehelporabout();
        creathelp();
      }
      else if ((scean == "HelpPage"))
      {
        removehelporabout();
        showgui();
      }
    }
    else if ((lastbutton == aboutbutton))
    {
      if ((scean == "MainGUI"))
      {
        hidegui();
        creatabout();
      }
      else if ((scean == "HelpPage"))
      {
        removehelporabout();
        creatabout();
      }
      else if ((scean == "AboutPage"))
      {
        removehelporabout();
        showgui();
      }
    }
  }
  /// <summary>
  /// The Return key runs the same conversion as the Convert button.
  /// </summary>
  static void keydown()
  {
    if ((Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == "Return"))
    {
      convert();
    }
  }
  /// <summary>
  /// Converts the text in textbox1 from the selected unit to the selected target unit and shows the
  /// result in textbox2.
  /// </summary>
  static void convert()
  {
    value = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox1);
    // Input that LDUtilities.IsNumber rejects, such as empty or alphabetic text, gets an error
    // message and the input box is cleared. No conversion is attempted.
    if (LitDev.LDUtilities.IsNumber(value))
    {
      // The unit symbols are looked up again from the current type, fromunit and tounit, so the
      // conversion uses whatever whenuserselect last recorded.
      convertfrom = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(derived,
      type), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, fromunit));
      convertto = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(derived,
      type), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(index, tounit));
      convertedvalue = LitDev.LDUnits.Convert(value, convertfrom,
      convertto);
      // The result is limited to 9 significant figures before display, so long floating-point
      // tails are cut off.
      convertedvaluetoshow = LitDev.LDMath.FixSigFig(convertedvalue, 9);
      Microsoft.SmallBasic.Library.Controls.
      SetTextBoxText(textbox2, convertedvaluetoshow);
    }
    else
    {
      Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(
      "Please enter a number", "Error");
      Microsoft.SmallBasic.Library.Controls.SetTextBoxText(textbox1, "");
    }
  }
  /// <summary>
  /// Hides all eleven converter controls and labels. It does not set scean, because the caller goes
  /// on to creathelp or creatabout, which set it.
  /// </summary>
  static void hidegui()
  {
    Microsoft.SmallBasic.Library.Controls.HideControl(typelist);
    Microsoft.SmallBasic.Library.Shapes.HideShape(typelisttext);
    Microsoft.SmallBasic.Library.Controls.HideControl(fromunitlist);
    Microsoft.SmallBasic.Library.Shapes.HideShape(fromunitlisttext);
    Microsoft.SmallBasic.Library.Controls.HideControl(tounitlist);
    Microsoft.SmallBasic.Library.Shapes.HideShape(tounitlisttext);
    Microsoft.SmallBasic.Library.Controls.HideControl(convertbutton);
    Microsoft.SmallBasic.Library.Controls.HideControl(textbox1);
    Microsoft.SmallBasic.Library.Controls.HideControl(textbox2);
    Microsoft.SmallBasic.Library.Shapes.HideShape(textbox1txt);
    Microsoft.SmallBasic.Library.Shapes.HideShape(textbox2txt);
  }
  /// <summary>
  /// Shows the same eleven items that hidegui hides, and marks the converter as the current page.
  /// </summary>
  static void showgui()
  {
    Microsoft.SmallBasic.Library.Controls.ShowControl(typelist);
    Microsoft.SmallBasic.Library.Shapes.ShowShape(typelisttext);
    Microsoft.SmallBasic.Library.Controls.ShowControl(fromunitlist);
    Microsoft.SmallBasic.Library.Shapes.ShowShape(fromunitlisttext);
    Microsoft.SmallBasic.Library.Controls.ShowControl(tounitlist);
    Microsoft.SmallBasic.Library.Shapes.ShowShape(tounitlisttext);
    Microsoft.SmallBasic.Library.Controls.ShowControl(convertbutton);
    Microsoft.SmallBasic.Library.Controls.ShowControl(textbox1);
    Microsoft.SmallBasic.Library.Controls.ShowControl(textbox2);
    Microsoft.SmallBasic.Library.Shapes.ShowShape(textbox1txt);
    Microsoft.SmallBasic.Library.Shapes.ShowShape(textbox2txt);
    scean = "MainGUI";
  }
  /// <summary>
  /// Builds the Help page. The page text is drawn onto the window rather than added as shapes, so
  /// it can't be hidden one piece at a time. It is removed only when removehelporabout paints over
  /// the content band.
  /// </summary>
  static void creathelp()
  {
    scean = "HelpPage";
    // The Help button is recaptioned Back. buttondown treats the next Help click on this page as a
    // return to the converter.
    Microsoft.SmallBasic.Library.Controls.SetButtonCaption(helpbutton,
    "Back");
    // All text drawn below stays between y 40 and 420, inside the band that removehelporabout
    // repaints.
    Microsoft.SmallBasic.Library.Shapes.SetText(title, "    Help");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(10, 50, 330, "   Zentrix unit converter is a simple unit converter app.");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(10, 80, 330, "   To Convert a value from one unit to another unit first select the type of unit that want to convert in first (top) combo box then select the unit from you want to covert in second (middle) combo box then select the unit that you want to convert into in third (bottom) combo box after it enter a value in first text box then hit 'Convert' button. It will convert the value from one unit to another unit.");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(10, 200, 330, "  ◾ For example if you want to convert a temperature value given in 'Kalvin' into 'Fahrenheit' first select the type of unit 'Temperature' in first combo box then select 'Kalvin' in second combo box and select 'Fahrenheit' in third combo box then enter value in Kalvin and hit 'Convert' button.");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(10, 285, 330,
    "  ◾ CentiMeter2 = Centimeter Square");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(10, 300, 330,
    "  ◾ Inch3 = Inch Cube or Cubic Inch");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(10, 365,
    "  ◾ For more help or feedback email us at- support@zentrix.");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(10, 380,
    "      example or visit website - www.zentrix.example\\converter");
  }
  /// <summary>
  /// Builds the About page the same way: its text, two images and rule lines are drawn inside the
  /// content band and are wiped together later. The About button is recaptioned Back.
  /// </summary>
  static void creatabout()
  {
    scean = "AboutPage";
    Microsoft.SmallBasic.Library.Controls.SetButtonCaption(aboutbutton,
    "Back");
    Microsoft.SmallBasic.Library.Shapes.SetText(title, "    About");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(90, 65, 330, "Zentrix Unit Converter Basic");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(90, 85, 330, "Version - 1.0");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(90, 105, 330, "© 2017 Zentrix. All rights reserved.");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(10, 150, 330, "Credit - ");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(20, 170, 330, "◾ Programmer - Alex Rivers");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(20, 185, 330,
    "◾ Designer - Alex Rivers");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(20, 200, 330,
    "◾ Spacial thanks to - Sam Morgan");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(20, 365, 330,
    "🌏 Website - www.zentrix.example\\converter\\zentrix-");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(90, 380, 330, "unit-Convert-basic");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawBoundText(21, 395, 330, "📧 Email - support@zentrix.example");
    // The icon and the second image are drawn at 70 by 70 pixels. Both lie in the content band, so
    // repainting it removes them too.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(iconimage,
    10, 60, 70, 70);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(adimage, 10,
    250, 70, 70);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(0, 240,
    "_______________________________________________________");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(0, 310,
    "_______________________________________________________");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(90, 265,
    "🔥 Zentrix Periodic Table");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawText(90, 280, "Download now for free from www.zentrix.example");
    Microsoft.SmallBasic.Library.GraphicsWindow.
    DrawText(90, 295, "\\converter\\zentrix-periodic-table");
  }
  /// <summary>
  /// Undoes either page. It restores both button captions and the title text, and repaints the
  /// middle gradient over everything drawn between y 40 and 420. It does not change scean, because
  /// each caller follows it with creathelp, creatabout or showgui, and those set the page.
  /// </summary>
  static void removehelporabout()
  {
    Microsoft.SmallBasic.Library.Controls.SetButtonCaption(helpbutton,
    "Help");
    Microsoft.SmallBasic.Library.Controls.SetButtonCaption(aboutbutton,
    "About");
    LitDev.LDShapes.BrushRectangle(downbrush, 0, 40, 350, 380);
    Microsoft.SmallBasic.Library.Shapes.SetText(title,
    "  Zentrix Unit Converter Basic");
  }
}
