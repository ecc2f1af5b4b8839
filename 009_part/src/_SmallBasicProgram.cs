/*
 * Runs a Small Basic graphics program that shows a staggered grid of knots, with one column fewer
 * than there are colour strands, and paints each knot with the colour of one strand passing
 * through it. Startup reads the settings from params.data, and a pattern file named on the command
 * line or in load.data may replace them. It then builds the knot shapes, the strand buttons, the
 * controls and a colour palette, and calls render to trace every strand. All state lives in shared
 * static Primitive fields, so pars must run after cvarval changes and before anything reads
 * bcount, nodsize or linecount. Changing a layout setting writes the files and relaunches the
 * executable instead of rebuilding shapes in place.
 */
using Microsoft.SmallBasic.Library;
using FC;
using LitDev;


/// <summary>
/// Subroutines talk to each other only through these static fields; for example nodclick reads the
/// knot index from x, which mdown sets just before calling it.
/// </summary>
internal sealed class _SmallBasicProgram
{
  static Primitive ver;
  static Primitive path;
  static Primitive paramfile;
  /// <summary>
  /// Labels of the eight settings, indexed 1 to 8; its item count sets how many params.data lines
  /// are read and written.
  /// </summary>
  static Primitive cvar;
  static Primitive i;
  /// <summary>
  /// Current setting values by the same index as cvar; pars copies them into bcount, nodsize, gap,
  /// default_nodtype, gw, gh, fullscreen and linecount, and parl copies them back.
  /// </summary>
  static Primitive cvarval;
  static Primitive cvar_default;
  /// <summary>
  /// Values staged in the settings console; they replace cvarval only when SET is typed.
  /// </summary>
  static Primitive tcvarval;
  static Primitive gw;
  static Primitive gh;
  static Primitive fullscreen;
  static Primitive b;
  static Primitive el;
  static Primitive lf;
  static Primitive qm;
  static Primitive tbw;
  static Primitive starty;
  /// <summary>
  /// String flag read by save: "true" writes to autosave.bavlnka with no dialog or progress bar.
  /// </summary>
  static Primitive autosavemode;
  /// <summary>
  /// True while a palette swatch is selected; changecol then takes the swatch colour
  /// ccol[ccactivator] instead of opening a colour dialog.
  /// </summary>
  static Primitive ccaction;
  static Primitive speed;
  static Primitive colmed;
  static Primitive dc;
  static Primitive ntc;
  static Primitive nodd_handler;
  static Primitive nodi;
  static Primitive nody;
  static Primitive nod;
  static Primitive stt;
  /// <summary>
  /// Knot ellipse names by knot index x = (i - 1) * linecount + y for column i and row y; mdown
  /// searches this LDArray to map a clicked shape back to x.
  /// </summary>
  static Primitive nod2x_a;
  static Primitive bcount;
  static Primitive linecount;
  /// <summary>
  /// Overlay polygon names by the same index; nodclick updates an entry whenever it replaces an
  /// overlay.
  /// </summary>
  static Primitive nodd2x_a;
  static Primitive nodmatch_a;
  static Primitive nodtype_a;
  static Primitive nodi_a;
  static Primitive nody_a;
  /// <summary>
  /// Colour last applied to each knot ellipse; render skips SetBackground when the stored value
  /// already matches.
  /// </summary>
  static Primitive nodcol_a;
  static Primitive nt;
  static Primitive default_nodtype;
  static Primitive px;
  static Primitive y;
  static Primitive x;
  static Primitive obj;
  static Primitive nodsize;
  /// <summary>
  /// Set to "true" once checkargs has read a pattern file; knot types then come from nodtype_n and
  /// loadcols keeps the loaded colours.
  /// </summary>
  static Primitive loadmode;
  static Primitive nodtype_n;
  static Primitive obj2;
  /// <summary>
  /// Point lists for knot types 1 to 4, built by loadnodd from nodsize; nodd_samp_shift holds each
  /// type's offset from the ellipse corner, and nodd_samp_primary_col says whether the strand
  /// entering from side 1 or side 2 colours the knot.
  /// </summary>
  static Primitive nodd_samp_arr;
  static Primitive gap;
  static Primitive nodd_samp_shift;
  static Primitive nod2x;
  static Primitive nodd2x;
  static Primitive nodtype;
  static Primitive bcol;
  static Primitive colb;
  static Primitive col_index;
  static Primitive bline;
  static Primitive blinex;
  /// <summary>
  /// Black or White per strand, picked for contrast with bcol and used by render as the overlay
  /// outline colour.
  /// </summary>
  static Primitive bcolb;
  static Primitive rawuitime;
  static Primitive rawdrawtime;
  static Primitive cn;
  static Primitive renderb;
  static Primitive conlist;
  static Primitive rendercb;
  /// <summary>
  /// Maps settings-button slots 1 to 4 to setting indices; setbh maps a button name back to its
  /// slot.
  /// </summary>
  static Primitive sparams;
  static Primitive setb;
  static Primitive setbh;
  static Primitive yshift;
  static Primitive saveb;
  static Primitive loadb;
  static Primitive exportb;
  static Primitive infolab;
  static Primitive ccbw;
  static Primitive ccbh;
  static Primitive ccol;
  static Primitive ccb;
  static Primitive ccbhandler;
  static Primitive nodstotal;
  static Primitive vertscroll;
  static Primitive vertsize;
  static Primitive nodr1;
  static Primitive nodr2;
  static Primitive nodr3;
  static Primitive nodr4;
  static Primitive nodd_samp_primary_col;
  static Primitive rightb;
  static Primitive m;
  static Primitive m2;
  static Primitive event_src;
  static Primitive a;
  static Primitive ccactivator;
  static Primitive w;
  static Primitive sig1;
  static Primitive input;
  static Primitive gi;
  static Primitive gy;
  static Primitive et;
  static Primitive loc;
  static Primitive userinput;
  static Primitive cvarn;
  static Primitive ii;
  static Primitive newval;
  static Primitive nodtype_nx;
  static Primitive x2;
  static Primitive fileheader;
  static Primitive pbar;
  static Primitive ottl;
  static Primitive expsize;
  static Primitive exphead;
  static Primitive expgap;
  static Primitive exg;
  static Primitive coladd;
  static Primitive l;
  static Primitive nodsize_n;

  static void Main() { _Main(); }

  /// <summary>
  ///The entry point of the program.
  ///</summary>
  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    //BLOK DEKLARACE A INICIALIZACE PROMĚNNÝCH
    ver = "2.00";
    GraphicsWindow.Title = "Bavlnkovač v" + ver + "   by PrilaDex";
    GraphicsWindow.Top = 0;
    GraphicsWindow.Left = 0;
    GraphicsWindow.BackgroundColor = "#EEEEEE";
    // Every data file, help text and export image is resolved against the program's own folder.
    path = Program.Directory + "\\";
    // Defaults must exist before the loop below, which falls back to them for empty lines.
    loaddefaultparams();
    paramfile = path + "params.data";
    cvar[1] = "Počet bavlnek";
    cvar[2] = "Velikost uzlu";
    cvar[3] = "Mezery";
    cvar[4] = "Výchozí uzel";
    cvar[5] = "Šířka okna [px]";
    cvar[6] = "Výška okna [px]";
    cvar[7] = "Celá obrazovka [true/false]";
    cvar[8] = "Počet řádků";
    for (i = 1; (i <= Array.GetItemCount(cvar)); i = (i + 1))
    {
      cvarval[i] = File.ReadLine(paramfile, (i + 1));
      if (Primitive.op_And(i == 8, cvarval[i] == ""))
      {
        cvarval[i] = cvarval[1];
      }
      if ((cvarval[i] == ""))
      {
        cvarval[i] = cvar_default[i];
      }
      tcvarval[i] = cvarval[i];
    }
    // pars fills the named fields that checkargs and the window sizing read; checkargs may then
    // replace all settings from a pattern file.
    pars();
    checkargs();
    GraphicsWindow.Width = gw;
    GraphicsWindow.Height = gh;
    // In full screen the window state is switched and the real size is read back into gw and gh,
    // so later layout uses it.
    if (fullscreen)
    {
      LDGraphicsWindow.State = 2;
      gw = GraphicsWindow.Width;
      gh = GraphicsWindow.Height;
    }
    GraphicsWindow.KeyDown += keyd;
    GraphicsWindow.MouseDown += mdown;
    // Starts checkblock asynchronously, so setup continues while it waits on the network.
    FCExtensions.AsyncCall("CheckBlock");
    lf = (Text.GetCharacter(13) + Text.GetCharacter(10));
    qm = Text.GetCharacter(34);
    tbw = 200;
    starty = 20;
    autosavemode = "false";
    ccaction = "false";
    speed = 0;
    // Threshold on the red + green + blue sum: below 320 a colour counts as dark and gets a white
    // outline, e.g. #7F7F00 sums to 254.
    colmed = 320;
    dc = "false";
    GraphicsWindow.BrushColor = "Transparent";
    // loadnodd needs the final nodsize, so it runs after checkargs.
    loadnodd();
    loadcols();
    ntc = 0;
    nodd_handler = "";
    nodi = 0;
    nody = 0;
    nod = 0;
    GraphicsWindow.PenWidth = 1;
    stt = Clock.ElapsedMilliseconds;
    // One slot per knot: bcount strands give bcount - 1 knot columns of linecount rows, e.g. 21 *
    // 22 = 462 slots for 22 strands and 22 rows.
    nod2x_a = LDArray.Create(((bcount - 1) * linecount));
    nodd2x_a = LDArray.Create(((bcount - 1) * linecount));
    nodmatch_a = LDArray.Create(((bcount - 1) * linecount));
    nodtype_a = LDArray.Create(((bcount - 1) * linecount));
    nodi_a = LDArray.Create(((bcount - 1) * linecount));
    nody_a = LDArray.Create(((bcount - 1) * linecount));
    nodcol_a = LDArray.Create(((bcount - 1) * linecount));
    nt = default_nodtype;
    // Lays knots out column by column, each column shifted down by half a step (nodsize + gap) to
    // form the stagger. With nodsize 20 and gap 1, column 3 row 5 gets x = 49 and is placed at
    // (242, 125).
    for (i = 1; (i <= (bcount - 1)); i = (i + 1))
    {
      px = ((i - 1) * linecount);
      for (y = 1; (y <= linecount); y = (y + 1))
      {
        x = (px + y);
        obj = FCControls.AddEllipse(nodsize, nodsize);
        LDArray.SetValue(nod2x_a, x, obj);
        LDArray.SetValue(nodi_a, x, i);
        LDArray.SetValue(nody_a, x, y);
        // In load mode each knot takes its saved type; otherwise every knot keeps default_nodtype,
        // assigned to nt above.
        if (loadmode)
        {
          nt = nodtype_n[x];
        }
        LDArray.SetValue(nodtype_a, x, nt);
        obj2 = FCControls.AddPolygon(nodd_samp_arr[nt]);
        LDArray.SetValue(nodd2x_a, x, obj2);
        FCControls.Move(obj, (tbw + ((i - 1) * (nodsize + gap))), (starty + (((y - 1) * (nodsize + gap)) + (((i - 1) * (nodsize + gap)) / 2))));
        // The overlay sits at the ellipse corner plus its type's offset from nodd_samp_shift.
        FCControls.Move(obj2, ((tbw + ((i - 1) * (nodsize + gap))) + nodd_samp_shift[nt]["X"]), (((starty + (((y - 1) * (nodsize + gap)) + (((i - 1) * (nodsize + gap)) / 2))) + nodd_samp_shift[nt]["Y"])));
      }
    }
    // Plain arrays give direct indexing elsewhere, while the LDArrays stay in use for the searches
    // in mdown; nodcol_a exists only as an LDArray.
    nod2x = LDArray.CopyToSBArray(nod2x_a);
    nodd2x = LDArray.CopyToSBArray(nodd2x_a);
    nodtype = LDArray.CopyToSBArray(nodtype_a);
    nodi = LDArray.CopyToSBArray(nodi_a);
    nody = LDArray.CopyToSBArray(nody_a);
    GraphicsWindow.PenWidth = 1;
    // Strand 1 enters knot column 1 from the left, so its button and line sit one sixth of a knot
    // into that column, and the line ends at the top of the first knot.
    GraphicsWindow.BrushColor = bcol[1];
    colb[1] = FCControls.AddEllipse((nodsize * 0.75), (nodsize * 0.75));
    col_index[colb[1]] = 1;
    FCControls.Move(colb[1], ((tbw + (nodsize / 6)) - ((nodsize * 0.75) / 2)), 1);
    FCControls.RegisterMouseDownEvent(colb[1], "ChangeCol");
    GraphicsWindow.PenWidth = 2;
    GraphicsWindow.PenColor = bcol[1];
    bline[1] = Shapes.AddLine((tbw + (nodsize / 6)), (1 + (nodsize * 0.75)), (tbw + (nodsize / 6)), (starty + 3));
    blinex[1] = (tbw + (nodsize / 6));
    if (((((FCDrawings.GetRedOfColor(bcol[1]) + FCDrawings.GetGreenOfColor(bcol[1])) + FCDrawings.GetBlueOfColor(bcol[1])) < colmed)))
    {
      bcolb[1] = "White";
    }
    else
    {
      bcolb[1] = "Black";
    }
    // Strand i (2 or more) enters column i - 1 from the right: its button sits five sixths of a
    // knot into that column, and its line ends at the top of that column's first knot, which is (i
    // - 2) half-steps lower than column 1's.
    for (i = 2; (i <= bcount); i = (i + 1))
    {
      GraphicsWindow.PenWidth = 1;
      GraphicsWindow.PenColor = "k";
      GraphicsWindow.BrushColor = bcol[i];
      colb[i] = FCControls.AddEllipse((nodsize * 0.75), (nodsize * 0.75));
      col_index[colb[i]] = i;
      FCControls.Move(colb[i], ((((tbw + (nodsize / 2)) + ((i - 2) * (nodsize + gap))) + (nodsize / 3)) - ((nodsize * 0.75) / 2)), 1);
      FCControls.RegisterMouseDownEvent(colb[i], "ChangeCol");
      GraphicsWindow.PenWidth = 2;
      GraphicsWindow.PenColor = bcol[i];
      bline[i] = Shapes.AddLine((((tbw + (nodsize / 2)) + ((i - 2) * (nodsize + gap))) + (nodsize / 3)), (1 + (nodsize * 0.75)), (((tbw + (nodsize / 2)) + ((i - 2) * (nodsize + gap))) + (nodsize / 3)), ((starty + (((i - 1) * (nodsize + gap)) / 2)) - (nodsize / 2)) + 3);
      blinex[i] = (((tbw + (nodsize / 2)) + ((i - 2) * (nodsize + gap))) + (nodsize / 3));
      if (((((FCDrawings.GetRedOfColor(bcol[i]) + FCDrawings.GetGreenOfColor(bcol[i])) + FCDrawings.GetBlueOfColor(bcol[i])) < colmed)))
      {
        bcolb[i] = "White";
      }
      else
      {
        bcolb[i] = "Black";
      }
    }
    GraphicsWindow.PenColor = "k";
    GraphicsWindow.PenWidth = 1;
    GraphicsWindow.BrushColor = "Transparent";
    // Both times count from stt and are in seconds, so rawdrawtime includes the layout time as
    // well as the first render.
    rawuitime = ((Clock.ElapsedMilliseconds - stt) / 1000);
    render();
    rawdrawtime = ((Clock.ElapsedMilliseconds - stt) / 1000);
    cn = 0;
    renderb = FCControls.AddButton(((tbw / 2) + 20), 30, "Render");
    FCControls.Move(renderb, 10, 10);
    FCControls.RegisterMouseUpEvent(renderb, "Render");
    cn = (cn + 1);
    conlist[cn] = renderb;
    rendercb = FCControls.AddCheckBox("Renderovat automaticky");
    FCControls.Move(rendercb, 10, 45);
    FCControls.SetChecked(rendercb, "true");
    cn = (cn + 1);
    conlist[cn] = rendercb;
    // Small Basic array string mapping slots 1 to 4 to settings 1, 2, 3 and 8, so the four buttons
    // edit strand count, knot size, gap and row count.
    sparams = "1=1;2=2;3=3;4=8;";
    for (i = 1; (i <= Array.GetItemCount(sparams)); i = (i + 1))
    {
      // Button i is placed at y = 70 + 30 * i, that is 100, 130, 160 and 190.
      setb[i] = FCControls.AddButton((tbw / 2), 30, "");
      setbh[setb[i]] = i;
      FCControls.Move(setb[i], 10, (70 + (i * 30)));
      FCControls.RegisterMouseUpEvent(setb[i], "SetPar");
      cn = (cn + 1);
      conlist[cn] = setb[i];
    }
    updatesetb();
    // yshift moves the Save, Load and Export buttons up by 80, to y = 270, 305 and 340.
    yshift = -80;
    saveb = FCControls.AddButton(((tbw / 2) + 20), 30, "Uložit");
    FCControls.Move(saveb, 10, (350 + yshift));
    FCControls.RegisterMouseUpEvent(saveb, "Save");
    cn = (cn + 1);
    conlist[cn] = saveb;
    loadb = FCControls.AddButton(((tbw / 2) + 20), 30, "Načíst");
    FCControls.Move(loadb, 10, (385 + yshift));
    FCControls.RegisterMouseUpEvent(loadb, "Load");
    cn = (cn + 1);
    conlist[cn] = loadb;
    exportb = FCControls.AddButton(((tbw / 2) + 20), 30, "Exportovat");
    FCControls.Move(exportb, 10, (420 + yshift));
    FCControls.RegisterMouseUpEvent(exportb, "Export");
    cn = (cn + 1);
    conlist[cn] = exportb;
    GraphicsWindow.BrushColor = "Black";
    infolab = FCControls.AddLabel(400, 50, ((("F1 - Nápověda" + lf) + "F9 - Konzole parametrů")));
    FCControls.Move(infolab, (gw - 180), 10);
    cn = (cn + 1);
    conlist[cn] = infolab;
    GraphicsWindow.PenColor = "Black";
    GraphicsWindow.PenWidth = 1;
    ccbw = 25;
    ccbh = 25;
    for (i = 1; (i <= 25); i = (i + 1))
    {
      ccol[i] = File.ReadLine(path + "colors.data", i);
      if ((ccol[i] == ""))
      {
        ccol[i] = "#777777";
      }
      GraphicsWindow.BrushColor = ccol[i];
      ccb[i] = FCControls.AddRectangle(ccbw, ccbh);
      FCControls.Move(ccb[i], ((((bcount - 1) * (nodsize + gap)) + 30) + tbw) + ((Math.Remainder((i - 1), 5)) * ((ccbw - 1))), (10 + ((ccbh - 1) * Math.Floor(((i - 1) / 5)))));
      ccbhandler[ccb[i]] = i;
      FCControls.RegisterMouseDownEvent(ccb[i], "CC");
    }
    GraphicsWindow.PenColor = "Black";
    GraphicsWindow.PenWidth = 1;
    GraphicsWindow.BrushColor = "Transparent";
    // Runs after rawdrawtime is known, since sendreport reports it.
    FCExtensions.AsyncCall("SendReport");
    Timer.Interval = 60000;
    Timer.Tick += autosave;
    // If the grid is taller than the window, verifyexceed sets vertscroll and vertsize, and a
    // scroll area 50 px taller than the grid is added.
    verifyexceed();
    if (vertscroll)
    {
      LDScrollBars.Add(0, (vertsize + 50));
    }
    TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }

  /// <summary>
  /// Builds the four knot shapes from nodsize. Types 1 and 2 are two-point polygons, a line falling
  /// or rising to the right, and types 3 and 4 are three-point chevrons pointing right and left.
  /// Each entry is a list of points 0, 1 and 2 with X and Y keys.
  /// </summary>
  internal static void loadnodd()
  {
    // End heights of the two lines; for nodsize 20 they are -4, 1, 2 and -3. Below size 18, nodr1
    // and nodr4 grow by one and nodr2 and nodr3 shrink by one.
    nodr1 = Math.Floor((((-nodsize / 7)) - 1));
    nodr2 = Math.Floor(((nodsize / 7) - 1));
    nodr3 = Math.Floor((nodsize / 7));
    nodr4 = Math.Floor((-nodsize / 7));
    if ((nodsize < 18))
    {
      nodr1 = (nodr1 + 1);
      nodr2 = (nodr2 - 1);
      nodr3 = (nodr3 - 1);
      nodr4 = (nodr4 + 1);
    }
    nodd_samp_arr[1] = Primitive.SetArrayValue(Primitive.SetArrayValue(0, nodd_samp_arr[1][0], "X"), nodd_samp_arr[1], 0);
    nodd_samp_arr[1] = Primitive.SetArrayValue(Primitive.SetArrayValue(nodr1, nodd_samp_arr[1][0], "Y"), nodd_samp_arr[1], 0);
    nodd_samp_arr[1] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize - 9), nodd_samp_arr[1][1], "X"), nodd_samp_arr[1], 1);
    nodd_samp_arr[1] = Primitive.SetArrayValue(Primitive.SetArrayValue(nodr2, nodd_samp_arr[1][1], "Y"), nodd_samp_arr[1], 1);
    nodd_samp_shift[1] = Primitive.SetArrayValue(4, nodd_samp_shift[1], "X");
    nodd_samp_shift[1] = Primitive.SetArrayValue(((nodsize / 2) + 1), nodd_samp_shift[1], "Y");
    // Type 1 takes its colour from the strand entering on side 1 (from the left) and not from side
    // 2; type 2 below is the reverse.
    nodd_samp_primary_col[1] = Primitive.SetArrayValue("true", nodd_samp_primary_col[1], 1);
    nodd_samp_primary_col[1] = Primitive.SetArrayValue("false", nodd_samp_primary_col[1], 2);
    nodd_samp_arr[2] = Primitive.SetArrayValue(Primitive.SetArrayValue(0, nodd_samp_arr[2][0], "X"), nodd_samp_arr[2], 0);
    nodd_samp_arr[2] = Primitive.SetArrayValue(Primitive.SetArrayValue(nodr3, nodd_samp_arr[2][0], "Y"), nodd_samp_arr[2], 0);
    nodd_samp_arr[2] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize - 10), nodd_samp_arr[2][1], "X"), nodd_samp_arr[2], 1);
    nodd_samp_arr[2] = Primitive.SetArrayValue(Primitive.SetArrayValue(nodr4, nodd_samp_arr[2][1], "Y"), nodd_samp_arr[2], 1);
    nodd_samp_shift[2] = Primitive.SetArrayValue(5, nodd_samp_shift[2], "X");
    nodd_samp_shift[2] = Primitive.SetArrayValue(((nodsize / 2) - 1), nodd_samp_shift[2], "Y");
    nodd_samp_primary_col[2] = Primitive.SetArrayValue("false", nodd_samp_primary_col[2], 1);
    nodd_samp_primary_col[2] = Primitive.SetArrayValue("true", nodd_samp_primary_col[2], 2);
    // Type 3's points lie at 6 % across and 28 % and 78 % down, with the tip at the centre, so the
    // chevron scales with the knot and needs no shift.
    nodd_samp_arr[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(((nodsize / 100) * 6), nodd_samp_arr[3][0], "X"), nodd_samp_arr[3], 0);
    nodd_samp_arr[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(((nodsize / 100) * 28), nodd_samp_arr[3][0], "Y"), nodd_samp_arr[3], 0);
    nodd_samp_arr[3] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize / 2), nodd_samp_arr[3][1], "X"), nodd_samp_arr[3], 1);
    nodd_samp_arr[3] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize / 2), nodd_samp_arr[3][1], "Y"), nodd_samp_arr[3], 1);
    nodd_samp_arr[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(((nodsize / 100) * 6), nodd_samp_arr[3][2], "X"), nodd_samp_arr[3], 2);
    nodd_samp_arr[3] = Primitive.SetArrayValue(Primitive.SetArrayValue(((nodsize / 100) * 78), nodd_samp_arr[3][2], "Y"), nodd_samp_arr[3], 2);
    nodd_samp_shift[3] = Primitive.SetArrayValue(0, nodd_samp_shift[3], "X");
    nodd_samp_shift[3] = Primitive.SetArrayValue(0, nodd_samp_shift[3], "Y");
    nodd_samp_primary_col[3] = Primitive.SetArrayValue("true", nodd_samp_primary_col[3], 1);
    nodd_samp_primary_col[3] = Primitive.SetArrayValue("false", nodd_samp_primary_col[3], 2);
    // Type 4 mirrors type 3 horizontally: each X becomes nodsize minus 6 %.
    nodd_samp_arr[4] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize - ((nodsize / 100) * 6)), nodd_samp_arr[4][0], "X"), nodd_samp_arr[4], 0);
    nodd_samp_arr[4] = Primitive.SetArrayValue(Primitive.SetArrayValue(((nodsize / 100) * 28), nodd_samp_arr[4][0], "Y"), nodd_samp_arr[4], 0);
    nodd_samp_arr[4] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize / 2), nodd_samp_arr[4][1], "X"), nodd_samp_arr[4], 1);
    nodd_samp_arr[4] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize / 2), nodd_samp_arr[4][1], "Y"), nodd_samp_arr[4], 1);
    nodd_samp_arr[4] = Primitive.SetArrayValue(Primitive.SetArrayValue((nodsize - ((nodsize / 100) * 6)), nodd_samp_arr[4][2], "X"), nodd_samp_arr[4], 2);
    nodd_samp_arr[4] = Primitive.SetArrayValue(Primitive.SetArrayValue(((nodsize / 100) * 78), nodd_samp_arr[4][2], "Y"), nodd_samp_arr[4], 2);
    nodd_samp_shift[4] = Primitive.SetArrayValue(0, nodd_samp_shift[4], "X");
    nodd_samp_shift[4] = Primitive.SetArrayValue(0, nodd_samp_shift[4], "Y");
    nodd_samp_primary_col[4] = Primitive.SetArrayValue("false", nodd_samp_primary_col[4], 1);
    nodd_samp_primary_col[4] = Primitive.SetArrayValue("true", nodd_samp_primary_col[4], 2);
  }

  /// <summary>
  /// Changes the type of knot x and redraws its overlay. The left button toggles 1 and 2 and turns
  /// 3 or 4 into 1; the right button toggles 3 and 4 and turns 1 or 2 into 3.
  /// </summary>
  internal static void nodclick()
  {
    // With vertical scrolling on, a right-button change sets rightb, and the next call only clears
    // it without touching any knot; without scrolling, rightb has no effect here.
    if (Primitive.op_Or(rightb != "true", vertscroll != "true"))
    {
      if (Mouse.IsLeftButtonDown)
      {
        if (nodtype[x] == 1)
        {
          nodtype[x] = 2;
        }
        else
        {
          nodtype[x] = 1;
        }
      }
      if (Mouse.IsRightButtonDown)
      {
        if (nodtype[x] == 3)
        {
          nodtype[x] = 4;
        }
        else
        {
          nodtype[x] = 3;
        }
        rightb = "true";
      }
      // The old overlay's outline colour goes into PenColor before removal, so the new polygon
      // keeps it until the next render.
      GraphicsWindow.PenColor = FCControls.GetBorderColor(nodd2x[x]);
      FCControls.Remove(nodd2x[x]);
      nodd2x[x] = FCControls.AddPolygon(nodd_samp_arr[nodtype[x]]);
      // Without the new name here, mdown could no longer find clicks on this overlay.
      LDArray.SetValue(nodd2x_a, x, nodd2x[x]);
      FCControls.Move(nodd2x[x], ((tbw + ((nodi[x] - 1) * (nodsize + gap))) + nodd_samp_shift[nodtype[x]]["X"]), (((starty + (((nody[x] - 1) * (nodsize + gap)) + (((nodi[x] - 1) * (nodsize + gap)) / 2))) + nodd_samp_shift[nodtype[x]]["Y"])));
      if (FCControls.GetChecked(rendercb))
      {
        render();
      }
    }
    else
    {
      rightb = "false";
    }
  }

  /// <summary>
  /// Maps a click to a knot: the element under the pointer is searched in both the ellipse and
  /// overlay arrays, and the first match index becomes x for nodclick. Clicks on other elements do
  /// nothing here.
  /// </summary>
  internal static void mdown()
  {
    el = FCControls.ElementFromPoint(GraphicsWindow.MouseX, GraphicsWindow.MouseY);
    if ((el != ""))
    {
      m = LDArray.Search(nod2x_a, el, nodmatch_a);
      if ((m > 0))
      {
        x = LDArray.GetValue(nodmatch_a, 1);
        nodclick();
      }
      m2 = LDArray.Search(nodd2x_a, el, nodmatch_a);
      if ((m2 > 0))
      {
        x = LDArray.GetValue(nodmatch_a, 1);
        nodclick();
      }
    }
  }

  /// <summary>
  /// Random strand colours, used only when no pattern was loaded. Each channel is 0, 127 or 254,
  /// which gives 27 possible colours.
  /// </summary>
  internal static void loadcols()
  {
    if ((loadmode != "true"))
    {
      for (i = 1; (i <= bcount); i = (i + 1))
      {
        bcol[i] = GraphicsWindow.GetColorFromRGB(((Math.GetRandomNumber(3) - 1) * 127), ((Math.GetRandomNumber(3) - 1) * 127), ((Math.GetRandomNumber(3) - 1) * 127));
      }
    }
  }

  /// <summary>
  /// Sets the colour of the strand whose button raised the event. Alpha is folded in by adding 255
  /// - alpha to each channel, capped at 255: alpha 128 with red 200 and green 50 gives red 255 and
  /// green 177.
  /// </summary>
  internal static void changecol()
  {
    event_src = FCControls.LastEventSource;
    if (ccaction)
    {
      a = ccol[ccactivator];
    }
    else
    {
      a = OskariPrograms.SmallBasic.Library.Dialogs.AskForColor();
      if ((a == ""))
      {
        // An empty dialog result leaves the strand colour unchanged.
        return;
      }
    }
    w = (255 - FCDrawings.GetAlphaOfColor(a));
    a = FCDrawings.GetColorFromRGB(Math.Min(255, (FCDrawings.GetRedOfColor(a) + w)), Math.Min(255, (FCDrawings.GetGreenOfColor(a) + w)), Math.Min(255, (FCDrawings.GetBlueOfColor(a) + w)));
    bcol[col_index[event_src]] = a;
    if ((((FCDrawings.GetRedOfColor(bcol[col_index[event_src]]) + FCDrawings.GetGreenOfColor(bcol[col_index[event_src]])) + FCDrawings.GetBlueOfColor(bcol[col_index[event_src]])) < colmed))
    {
      bcolb[col_index[event_src]] = "White";
    }
    else
    {
      bcolb[col_index[event_src]] = "Black";
    }
    FCControls.SetBackground(event_src, a);
    // The strand's line is redrawn in the new colour, ending at the same height as the line drawn
    // in _Main.
    Shapes.Remove(bline[col_index[event_src]]);
    if ((col_index[event_src] > 1))
    {
      sig1 = (nodsize / 2);
    }
    else
    {
      sig1 = "";
    }
    GraphicsWindow.PenWidth = 2;
    GraphicsWindow.PenColor = a;
    Shapes.AddLine(blinex[col_index[event_src]], (1 + (nodsize * 0.75)), blinex[col_index[event_src]], ((starty + ((((col_index[event_src] - 1) * (nodsize + gap)) / 2)) - sig1) + 3));
    GraphicsWindow.PenWidth = 1;
    GraphicsWindow.PenColor = "k";
    if (FCControls.GetChecked(rendercb))
    {
      render();
    }
  }

  /// <summary>
  /// Traces each strand through the knot grid and paints the knots it colours. input is the side
  /// the strand enters from: 1 moves it right to column gi + 1 on the same row, and 2 moves it left
  /// to column gi - 1 one row down. Because of the stagger, both moves go half a step down. Types 3
  /// and 4 flip the side before the move, so the strand turns back. The walk ends when gy passes
  /// linecount.
  /// </summary>
  internal static void render()
  {
    FCControls.SetText(renderb, "Načítám ...");
    for (i = 1; (i <= bcount); i = (i + 1))
    {
      // Strand 1 starts at column 1 from the left; strand i of 2 or more starts at column i - 1
      // from the right.
      if ((i == 1))
      {
        input = 1;
      }
      else
      {
        input = 2;
      }
      gi = Math.Max(1, (i - 1));
      gy = 1;
      // Example, strand 2 with knot 1 of type 1: input 2, gi 1, gy 1; type 1 is not primary for
      // side 2, so knot 1 is skipped; gi becomes 0 and gy 2, and the edge rule below gives gi 1
      // and input 1 at knot 2.
      while ((1 == 1))
      {
        x = (((gi - 1) * linecount) + gy);
        // A knot takes the strand colour only when its type is primary for this entry side and the
        // cached colour differs; the overlay outline then gets the contrast colour.
        if (Primitive.op_And(nodd_samp_primary_col[nodtype[x]][input], LDArray.GetValue(nodcol_a, x) != bcol[i]))
        {
          FCControls.SetBackground(nod2x[x], bcol[i]);
          LDArray.SetValue(nodcol_a, x, bcol[i]);
          FCControls.SetBorderColor(nodd2x[x], bcolb[i]);
        }
        if ((nodtype[x] > 2))
        {
          input = (Math.Remainder(input, 2) + 1);
        }
        if ((input == 1))
        {
          gi = (gi + 1);
        }
        else
        {
          gi = (gi - 1);
          gy = (gy + 1);
        }
        // At the left edge the strand re-enters column 1 from the left, on the row it has just
        // moved to.
        if ((gi < 1))
        {
          gi = 1;
          input = 1;
        }
        else
        {
          // At the right edge gi is set one past the last knot column with input 2, so the next
          // side-2 step brings it back to column bcount - 1, one row lower.
          if ((gi > (bcount - 1)))
          {
            gi = bcount;
            input = 2;
          }
        }
        if ((gy > linecount))
        {
          break;
        }
      }
    }
    FCControls.SetText(renderb, "Render");
  }

  /// <summary>
  /// et picks export_2 by name through FCExtensions.Call, and an empty location cancels. render
  /// runs first so the exported knot colours are current.
  /// </summary>
  internal static void export()
  {
    et = 2;
    loc = FCDialogs.AskForSaveLocation2("png");
    if ((loc == ""))
    {
    }
    else
    {
      render();
      FCExtensions.Call("export_" + et);
    }
  }

  /// <summary>
  /// Settings console: hides the graphics window and loops on TextWindow.Read. Input such as 2=10
  /// stages the value 10 for setting 2, and an empty line returns without applying. SET applies the
  /// staged values, rewrites params.data and restarts through reset.
  /// </summary>
  internal static void setpars()
  {
    GraphicsWindow.Hide();
    TextWindow.Clear();
    TextWindow.Show();
    TextWindow.ForegroundColor = "Yellow";
    TextWindow.Title = "Bavlnkovač by Priladex --- Konzole parametrů";
    TextWindow.WriteLine("Měnitelné parametry (cvars):");
    TextWindow.WriteLine(" ");
    for (i = 1; (i <= Array.GetItemCount(cvar)); i = (i + 1))
    {
      TextWindow.WriteLine((i + (". " + (cvar[i] + ("  =  " + cvarval[i])))));
    }
    TextWindow.WriteLine(" ");
    TextWindow.WriteLine(" ");
    TextWindow.WriteLine("Napište číslo parametru, = a hodnotu (např. 2=10), poté stiskněte [ENTER]");
    TextWindow.WriteLine("Pro návrat do okna (BEZ ZMĚNY PARAMETRŮ) nepište nic (prostě odentrujte)");
    TextWindow.WriteLine("Pro uložení parametrů napište SET (program bude restartován)");
    TextWindow.ForegroundColor = "Red";
    while ((1 == 1))
    {
      userinput = TextWindow.Read();
      if ((userinput == ""))
      {
        break;
      }
      if ((Text.ConvertToLowerCase(userinput) == "set"))
      {
        // The staged values become the settings, so that the autosave written by reset carries them too.
        cvarval = tcvarval;
        pars();
        File.WriteLine(paramfile, 1, "parametry - bcount,nodsize,gap,default_nodtype,gw,gh,fullscreen,linecount");
        for (i = 1; (i <= Array.GetItemCount(cvar)); i = (i + 1))
        {
          File.WriteLine(paramfile, (i + 1), tcvarval[i]);
        }
        reset();
      }
      // The setting number is the text before the first "=", and the value is the text after it.
      cvarn = Text.GetSubText(userinput, 1, (Text.GetIndexOf(userinput, "=") - 1));
      tcvarval[cvarn] = Text.GetSubTextToEnd(userinput, (Text.GetIndexOf(userinput, "=") + 1));
      TextWindow.WriteLine((((("Hodnota parametru " + cvarn) + " byla změněna na '") + tcvarval[cvarn]) + "'. Pokračujte dalším příkazem."));
    }
    TextWindow.Hide();
    GraphicsWindow.Show();
  }

  /// <summary>
  /// Handles the four settings buttons: asks for a value, stores it, writes it to params.data and
  /// restarts. Empty or non-numeric input changes nothing.
  /// </summary>
  internal static void setpar()
  {
    ii = setbh[FCControls.LastEventSource];
    newval = FCDialogs.AskForTextLine((("Zadejte novou hodnotu pro:" + lf) + cvar[sparams[ii]]));
    if (Primitive.op_And(newval != "", FCExtensions.IsNumber(newval)))
    {
      cvarval[sparams[ii]] = newval;
      // A new row count needs the knot types re-indexed, because x depends on linecount. Going
      // from 22 to 24 rows, column 2 row 23 gets x2 = 24 + 23 = 47 and the default type, while
      // existing rows keep theirs; a smaller count drops the lower rows.
      if ((sparams[ii] == 8))
      {
        nodtype_nx = "";
        for (y = 1; (y <= newval); y = (y + 1))
        {
          for (i = 1; (i <= (bcount - 1)); i = (i + 1))
          {
            x = (((i - 1) * linecount) + y);
            x2 = (((i - 1) * newval) + y);
            if ((y > linecount))
            {
              nodtype_nx[x2] = default_nodtype;
            }
            else
            {
              nodtype_nx[x2] = nodtype[x];
            }
          }
        }
        nodtype = "";
        nodtype = nodtype_nx;
      }
      pars();
      File.WriteLine(paramfile, (sparams[ii] + 1), newval);
      File.WriteLine(paramfile, 3, nodsize);
      // reset autosaves the re-indexed types, so the relaunched program reloads the current
      // pattern in the new layout.
      reset();
    }
  }

  /// <summary>
  /// Relaunches with the current pattern: autosave sets loc to autosave.bavlnka, and load.data
  /// hands that path to checkargs in the new process before this one ends.
  /// </summary>
  internal static void reset()
  {
    autosave();
    File.WriteContents((path + "load.data"), loc);
    Spawn.Process.Start((path + "bavlnkovac.exe"));
    Program.End();
  }

  internal static void checkargs()
  {
    loadmode = "false";
    for (i = 1; (i <= Program.ArgumentCount); i = (i + 1))
    {
      if (Primitive.op_Or(OskariPrograms.SmallBasic.Library.TextPlus.EndsWith(Program.GetArgument(i), ".bavlnka"), OskariPrograms.SmallBasic.Library.TextPlus.EndsWith(Program.GetArgument(i), ".BAVLNKA")))
      {
        loc = Program.GetArgument(i);
        fileheader = File.ReadLine(loc, 1);
        cvarval = File.ReadLine(loc, 2);
        pars();
        bcol = File.ReadLine(loc, 3);
        nodtype_n = File.ReadLine(loc, 4);
        loadmode = "true";
      }
    }
    if ((loadmode != "true"))
    {
      if (Primitive.op_Or(OskariPrograms.SmallBasic.Library.TextPlus.EndsWith(File.ReadContents((path + "load.data")), ".bavlnka"), OskariPrograms.SmallBasic.Library.TextPlus.EndsWith(File.ReadContents((path + "load.data")), ".BAVLNKA")))
      {
        loc = File.ReadContents((path + "load.data"));
        fileheader = File.ReadLine(loc, 1);
        cvarval = File.ReadLine(loc, 2);
        pars();
        bcol = File.ReadLine(loc, 3);
        nodtype_n = File.ReadLine(loc, 4);
        loadmode = "true";
        File.DeleteFile((path + "load.data"));
      }
    }
    if ((loadmode))
    {
      compatibilitymode();
    }
  }

  internal static void save()
  {
    parl();
    if ((autosavemode))
    {
      loc = path + "autosave.bavlnka";
    }
    else
    {
      loc = FCDialogs.AskForSaveLocation2(".bavlnka");
      if ((loc == ""))
      {
        return;
      }
      pbar = FCControls.AddProgressBar(gw, 25, 0);
      FCControls.Move(pbar, 0, 0);
    }
    // Replaces the last seven characters with the extension text, so a path already ending in
    // .bavlnka is unchanged.
    loc = Text.GetSubText(loc, 1, (Text.GetLength(loc) - 7)) + "bavlnka";
    FCControls.SetText(pbar, 95);
    File.WriteLine(loc, 1, "BAVLNKA File, created by Bavlnkovač v" + ver + " by Priladex on " + Clock.Date + " by " + OskariPrograms.SmallBasic.Library.OperatingSystem.UserName);
    File.WriteLine(loc, 2, cvarval);
    File.WriteLine(loc, 3, bcol);
    FCControls.SetText(pbar, 99);
    File.WriteLine(loc, 4, nodtype);
    FCControls.Remove(pbar);
  }

  /// <summary>
  /// Called by the minute timer and by reset; the flag is cleared again afterwards, so a later Save
  /// click still asks for a location.
  /// </summary>
  internal static void autosave()
  {
    autosavemode = "true";
    save();
    autosavemode = "false";
  }

  /// <summary>
  /// Opens another pattern by writing its path to load.data and starting a new process, whose
  /// checkargs reads and deletes that file; this process then ends. A cancelled dialog does
  /// nothing.
  /// </summary>
  internal static void load()
  {
    loc = FCDialogs.AskForFile2(".bavlnka");
    if ((loc == ""))
    {
    }
    else
    {
      File.WriteContents((path + "load.data"), loc);
      Spawn.Process.Start((path + "bavlnkovac.exe"));
      Program.End();
    }
  }

  /// <summary>
  /// Defaults by setting index: 22 strands, knot size 20, gap 1, knot type 1, width 800, height 80
  /// px less than the desktop, full screen on and 22 rows.
  /// </summary>
  internal static void loaddefaultparams()
  {
    cvar_default[1] = 22;
    cvar_default[2] = 20;
    cvar_default[3] = 1;
    cvar_default[4] = 1;
    cvar_default[5] = 800;
    cvar_default[6] = (Desktop.Height - 80);
    cvar_default[7] = "true";
    cvar_default[8] = 22;
  }

  /// <summary>
  /// Fetches a version-specific text from a web address. If it reads "true", shows a message that
  /// includes a second fetched text and ends the program.
  /// </summary>
  internal static void checkblock()
  {
    if (Network.GetWebPageContents((("http://updates.bracelet-tools.example/sw/bavlnkovac/" + ver) + ".txt")) == "true")
    {
      GraphicsWindow.ShowMessage((((("Tato instance programu je blokována." + lf) + "Podrobnosti:") + lf) + Network.GetWebPageContents((("http://updates.bracelet-tools.example/sw/bavlnkovac/" + ver) + "_comment.txt"))), "Error - Instance blocked");
      Program.End();
    }
  }

  /// <summary>
  /// Brings loaded data up to the current format. It fills missing settings, pads the strand
  /// colours with grey up to the strand count and reorders knot types for headers matching v1.xx.
  /// It then pads the knot types with default_nodtype up to (bcount - 1) * linecount.
  /// </summary>
  internal static void compatibilitymode()
  {
    for (i = 1; (i <= Array.GetItemCount(cvar)); i = (i + 1))
    {
      if (Primitive.op_And(i == 8, cvarval[i] == ""))
      {
        cvarval[i] = cvarval[1];
      }
      if (Primitive.op_And(cvarval[i] == "", i != 8))
      {
        cvarval[i] = cvar_default[i];
      }
      tcvarval[i] = cvarval[i];
    }
    pars();
    if ((cvarval[1] > Array.GetItemCount(bcol)))
    {
      for (i = (Array.GetItemCount(bcol) + 1); (i <= cvarval[1]); i = (i + 1))
      {
        bcol[i] = "#777777";
      }
    }
    nodstotal = ((bcount - 1) * linecount);
    // Such files store knot types row by row; this loop moves them to column-major x. With 3
    // strands and 2 rows, stored items 1, 2, 3 and 4 land at x = 1, 3, 2 and 4.
    if ((OskariPrograms.SmallBasic.Library.TextPlus.RegexIsMatch(fileheader, "v1\\.\\d{2}") == "true"))
    {
      ottl = GraphicsWindow.Title;
      GraphicsWindow.Title = "Převádím bavlnku ze staré verze na novou ...";
      nt = 0;
      for (y = 1; (y <= linecount); y = (y + 1))
      {
        for (i = 1; (i <= (bcount - 1)); i = (i + 1))
        {
          x = (((i - 1) * linecount) + y);
          nt = (nt + 1);
          nodtype_nx[x] = nodtype_n[nt];
        }
        GraphicsWindow.Title = (((("Převádím bavlnku ze staré verze na novou ... (" + Math.Round((((100 * nt) / nodstotal)))) + "%") + ")"));
      }
      nodtype_n = "";
      nodtype_n = nodtype_nx;
      GraphicsWindow.Title = ottl;
    }
    if ((Array.GetItemCount(nodtype_n) < nodstotal))
    {
      for (i = (Array.GetItemCount(nodtype_n) + 1); (i <= nodstotal); i = (i + 1))
      {
        nodtype_n[i] = default_nodtype;
      }
    }
  }

  internal static void export_1()
  {
  }

  /// <summary>
  /// Draws the grid into a PNG at 64 px per knot with a -12 gap, so knots step 52 px and images
  /// overlap. Rows are 104 px apart, each column sits 52 px lower than the previous one, and a 100
  /// px header is above. With 22 strands and 22 rows the image is 1144 by 3480 px.
  /// </summary>
  internal static void export_2()
  {
    expsize = 64;
    exphead = 100;
    expgap = ((-1) * 12);
    exg = FCDrawings.CreateGraphics(((expsize + expgap) * bcount), ((((2 * (expsize + expgap)) * linecount) + exphead) + ((expsize + expgap) * (bcount - 1))));
    pbar = FCControls.AddProgressBar(gw, 25, 0);
    FCControls.Move(pbar, 0, 0);
    for (i = 1; (i <= (bcount - 1)); i = (i + 1))
    {
      for (y = 1; (y <= linecount); y = (y + 1))
      {
        x = (((i - 1) * linecount) + y);
        coladd = "";
        // A white overlay outline, set by render for dark strand colours, selects the image
        // variant with "s" in its name.
        if ((FCControls.GetBorderColor(nodd2x[x]) == "#FFFFFF"))
        {
          coladd = "s";
        }
        FCDrawings.FillEllipse(exg, FCControls.GetBackground(nod2x[x]), (Math.Ceiling(((i - 1) * (expsize + expgap))) + 1), (Math.Ceiling((exphead + ((((((y - 1) * 2) * (expsize + expgap)) + ((i - 1) * (expsize + expgap))))))) + 1), expsize, expsize);
        FCDrawings.DrawImage(exg, ((((path + "grf/nod_") + nodtype[x]) + coladd) + "_64.png"), Math.Floor(((i - 1) * (expsize + expgap))), Math.Floor((exphead + ((((y - 1) * 2) * (expsize + expgap)) + ((i - 1) * (expsize + expgap))))));
      }
      // The bar reaches 80 after the knots, about 90 after the strand lines and 100 after saving.
      FCControls.SetText(pbar, (80 * ((i / (bcount - 1)))));
    }
    // Strand lines are 5 px wide and run from the top edge down into the header, at the same
    // relative positions as the on-screen buttons.
    FCDrawings.DrawLine(exg, bcol[1], 5, (expsize / 6), 0, (expsize / 6), (exphead + 6));
    for (i = 2; (i <= bcount); i = (i + 1))
    {
      FCDrawings.DrawLine(exg, bcol[i], 5, ((((expsize / 2) + ((i - 2) * (expsize + expgap))) + (expsize / 3)) + 1), 0, ((((expsize / 2) + ((i - 2) * (expsize + expgap))) + (expsize / 3)) + 1), ((exphead + ((i - 2) * (expsize + expgap))) + 6));
      FCControls.SetText(pbar, (80 + (10 * (i / bcount))));
    }
    FCDrawings.SaveGraphicsToFile(exg, loc);
    FCControls.SetText(pbar, 100);
    GraphicsWindow.ShowMessage((((("Šablona exportována jako obrázek do:" + lf) + loc) + "")), "PNG Export Successsful");
    FCControls.Remove(pbar);
  }

  /// <summary>
  /// F1 shows help.txt, and F9 opens the settings console.
  /// </summary>
  internal static void keyd()
  {
    if ((GraphicsWindow.LastKey == "F1"))
    {
      GraphicsWindow.ShowMessage(File.ReadContents((path + "help.txt")), "HELP");
    }
    else
    {
      if ((GraphicsWindow.LastKey == "F9"))
      {
        setpars();
      }
    }
  }

  /// <summary>
  /// Copies the setting array into the named fields, in the order of the params.data header; run it
  /// after every change to cvarval.
  /// </summary>
  internal static void pars()
  {
    bcount = cvarval[1];
    nodsize = cvarval[2];
    gap = cvarval[3];
    default_nodtype = cvarval[4];
    gw = cvarval[5];
    gh = cvarval[6];
    fullscreen = cvarval[7];
    linecount = cvarval[8];
  }

  /// <summary>
  /// Reverse of pars, used by save and updatesetb so that cvarval reflects the live fields.
  /// </summary>
  internal static void parl()
  {
    cvarval[1] = bcount;
    cvarval[2] = nodsize;
    cvarval[3] = gap;
    cvarval[4] = default_nodtype;
    cvarval[5] = gw;
    cvarval[6] = gh;
    cvarval[7] = fullscreen;
    cvarval[8] = linecount;
  }

  /// <summary>
  /// Labels each settings button with its setting name and current value.
  /// </summary>
  internal static void updatesetb()
  {
    parl();
    for (i = 1; (i <= Array.GetItemCount(sparams)); i = (i + 1))
    {
      FCControls.SetText(setb[i], (cvar[sparams[i]] + (": " + cvarval[sparams[i]])));
    }
  }

  /// <summary>
  /// Palette clicks. A left click selects a swatch, enlarged and raised, so changecol uses its
  /// colour; another left click on the same swatch deselects it, and on a different one moves the
  /// selection. A right click asks for a new swatch colour and stores it on that swatch's line in
  /// colors.data.
  /// </summary>
  internal static void cc()
  {
    if ((Mouse.IsLeftButtonDown))
    {
      if ((ccaction == "true"))
      {
        FCControls.Zoom(ccb[ccactivator], 0.8);
        FCControls.SetZIndex(ccb[ccactivator], 0);
        ccaction = "false";
        if ((ccactivator == ccbhandler[FCControls.LastEventSource]))
        {
          return;
        }
      }
      ccaction = "true";
      ccactivator = ccbhandler[FCControls.LastEventSource];
      FCControls.SetZIndex(ccb[ccactivator], 100);
      FCControls.Zoom(ccb[ccactivator], 1.25);
    }
    else
    {
      if ((Mouse.IsRightButtonDown))
      {
        a = OskariPrograms.SmallBasic.Library.Dialogs.AskForColor();
        if ((a != ""))
        {
          b = ccbhandler[FCControls.LastEventSource];
          ccol[b] = a;
          FCControls.SetBackground(FCControls.LastEventSource, a);
          File.WriteLine((path + "colors.data"), b, a);
        }
      }
    }
  }

  /// <summary>
  /// Builds a query string with the version, user name, machine name, OS name, screen size, first
  /// draw time and grid size, and sends it as a web request whose reply is ignored.
  /// </summary>
  internal static void sendreport()
  {
    l = ((("appid=YOUR_APP_ID&appname=Bavlnkovač&appver=" + ver) + ("&username=" + OskariPrograms.SmallBasic.Library.OperatingSystem.UserName)) + ("&machinename=" + OskariPrograms.SmallBasic.Library.OperatingSystem.MachineName)) + ("&osname=" + OskariPrograms.SmallBasic.Library.OperatingSystem.OSName);
    l = l + ("&resw=" + Desktop.Width);
    l = l + ("&resh=" + Desktop.Height);
    l = l + ("&resw=" + Desktop.Width);
    l = l + (((("&data=rawdrawtime=" + rawdrawtime) + ":bcount=" + bcount) + ":linecount=" + linecount));
    Network.GetWebPageContents(("http://updates.bracelet-tools.example/sw/usage.php?" + l));
  }

  /// <summary>
  /// Grid height is the rows plus a stagger of (bcount - 2) / 2 steps, e.g. 20 + 32 * 21 = 692 for
  /// 22 strands, 22 rows, size 20 and gap 1. If that exceeds the window, vertscroll is set and
  /// nodsize_n gets a knot size that would fit, e.g. 17 for a 600 px window.
  /// </summary>
  internal static void verifyexceed()
  {
    vertsize = (starty + (((((bcount - 2) / 2) + linecount) * (nodsize + gap))));
    if ((vertsize > GraphicsWindow.Height))
    {
      nodsize_n = ((GraphicsWindow.Height - starty) / (((bcount - 2) / 2) + linecount));
      nodsize_n = (Math.Floor((nodsize_n - gap)));
      vertscroll = "true";
    }
  }

  internal static void nothing()
  {
  }
}
