/*
 * Lets a user enter a card deal for one of 16 numbered deals, save it to text files and view it as
 * four hands. _Main builds a start screen of deal buttons and registers knopgeklikt for button
 * clicks and geklikt for mouse presses. knopgeklikt sets spel and lays out 52 small card images.
 * geklikt records each newly clicked card in getal until 52 are picked, then calls analyse.
 * analyse sorts and saves the deal with per-hand statistics, draws the four hands and hands
 * control to knopgeklikt2, which starts another executable and ends the program. All state sits in
 * static fields that the five methods share.
 */
using System;
using System.IO;
using Microsoft.SmallBasic.Library;


/// <summary>
/// Holds all program state in static fields that the entry point and the event handlers share.
/// Every method reads and writes these same fields, including the loop counters i and j. A value
/// left behind by one handler is still there when the next one runs.
/// </summary>
sealed class _SmallBasicProgram {
	static Primitive zoom;
	
	/// <summary>
	/// Loop index reused by every method. Each loop sets it before use, so its value between calls
	/// has no meaning.
	/// </summary>
	static Primitive i;
	
	/// <summary>
	/// Caption suffixes indexed 1..17, filled in _Main. Entries 1..16 are appended to the deal
	/// button captions, and knopgeklikt shows the chosen entry in the red heading.
	/// </summary>
	static Primitive kwets;
	
	/// <summary>
	/// Control names of the 16 deal buttons, indexed by deal number. knopgeklikt compares the last
	/// clicked button against these to set spel, and uses them to hide the whole row.
	/// </summary>
	static Primitive spelnummer;
	
	/// <summary>
	/// Name of the yellow return button created in _Main. knopgeklikt compares clicks against it to
	/// start the launcher and end the program.
	/// </summary>
	static Primitive terug;
	
	/// <summary>
	/// Image file paths indexed by card number 1..52. knopgeklikt fills them and builds the small
	/// images from them; analyse draws the full-size hands from them.
	/// </summary>
	static Primitive kaart;
	
	/// <summary>
	/// Shape names of the 52 small card images, indexed by card number like kaart. geklikt resizes
	/// and animates these by the clicked card's number.
	/// </summary>
	static Primitive krt;
	
	/// <summary>
	/// Per-card flag indexed 1..52. knopgeklikt resets every entry to 0, and geklikt sets an entry
	/// to 1 once that card is hit. Only cards still at 0 are counted as new picks.
	/// </summary>
	static Primitive klaar;
	
	/// <summary>
	/// Name of the last clicked button, read once per call of knopgeklikt.
	/// </summary>
	static Primitive a;
	
	/// <summary>
	/// Chosen deal number, 1..16. It is part of every file name that analyse writes, so it must be
	/// set before the 52nd pick.
	/// </summary>
	static Primitive spel;
	
	/// <summary>
	/// Mouse x at the last press, read by geklikt. analyse reuses it as the temporary value in its
	/// swaps.
	/// </summary>
	static Primitive x;
	
	/// <summary>
	/// Mouse y at the last press, read by geklikt.
	/// </summary>
	static Primitive y;
	
	/// <summary>
	/// Count of cards picked so far. geklikt adds 1 for each new pick, uses the count as the slot
	/// in getal and to place the card, and calls analyse when it reaches 52.
	/// </summary>
	static Primitive nummer;
	
	/// <summary>
	/// Pick order: getal[n] is the number of the card picked n-th. Slots 1..13, 14..26, 27..39 and
	/// 40..52 form the four hands. analyse sorts each block and writes the whole array to disk.
	/// </summary>
	static Primitive getal;
	
	/// <summary>
	/// Inner loop index of the sorts in analyse.
	/// </summary>
	static Primitive j;
	
	/// <summary>
	/// azen1..azen4 hold, per hand, how many of its cards have a number divisible by 13.
	/// </summary>
	static Primitive azen1;
	
	static Primitive azen2;
	
	static Primitive azen3;
	
	static Primitive azen4;
	
	/// <summary>
	/// schoppenlengte1..4 hold, per hand, how many cards are numbered 40..52.
	/// </summary>
	static Primitive schoppenlengte1;
	
	static Primitive schoppenlengte2;
	
	static Primitive schoppenlengte3;
	
	static Primitive schoppenlengte4;
	
	/// <summary>
	/// hartenlengte1..4 hold, per hand, how many cards are numbered 27..39.
	/// </summary>
	static Primitive hartenlengte1;
	
	static Primitive hartenlengte2;
	
	static Primitive hartenlengte3;
	
	static Primitive hartenlengte4;
	
	/// <summary>
	/// ruitenlengte1..4 hold, per hand, how many cards are numbered 14..26.
	/// </summary>
	static Primitive ruitenlengte1;
	
	static Primitive ruitenlengte2;
	
	static Primitive ruitenlengte3;
	
	static Primitive ruitenlengte4;
	
	/// <summary>
	/// klaverlengte1..4 hold, per hand, how many cards are numbered 1..13.
	/// </summary>
	static Primitive klaverlengte1;
	
	static Primitive klaverlengte2;
	
	static Primitive klaverlengte3;
	
	static Primitive klaverlengte4;
	
	/// <summary>
	/// schoppenpunten1..4 hold, per hand, the sum of card number minus 48 over cards 49..52.
	/// </summary>
	static Primitive schoppenpunten1;
	
	static Primitive schoppenpunten2;
	
	static Primitive schoppenpunten3;
	
	static Primitive schoppenpunten4;
	
	/// <summary>
	/// hartenpunten1..4 hold, per hand, the sum of card number minus 35 over cards 36..39.
	/// </summary>
	static Primitive hartenpunten1;
	
	static Primitive hartenpunten2;
	
	static Primitive hartenpunten3;
	
	static Primitive hartenpunten4;
	
	/// <summary>
	/// ruitenpunten1..4 hold, per hand, the sum of card number minus 22 over cards 23..26.
	/// </summary>
	static Primitive ruitenpunten1;
	
	static Primitive ruitenpunten2;
	
	static Primitive ruitenpunten3;
	
	static Primitive ruitenpunten4;
	
	/// <summary>
	/// klaverpunten1..4 hold, per hand, the sum of card number minus 9 over cards 10..13.
	/// </summary>
	static Primitive klaverpunten1;
	
	static Primitive klaverpunten2;
	
	static Primitive klaverpunten3;
	
	static Primitive klaverpunten4;
	
	/// <summary>
	/// spelpunten1..4 hold, per hand, the total of its four suit sums.
	/// </summary>
	static Primitive spelpunten1;
	
	static Primitive spelpunten2;
	
	static Primitive spelpunten3;
	
	static Primitive spelpunten4;
	
	/// <summary>
	/// Name of the Doorgaan button that analyse adds to the result screen.
	/// </summary>
	static Primitive doorgaan;
	
	/// <summary>
	/// Name of the last clicked button, read by knopgeklikt2.
	/// </summary>
	static Primitive b;
	
	/// <summary>
	/// Name of the stoppen button that analyse adds to the result screen.
	/// </summary>
	static Primitive stoppen;
	
	/// <summary>
	/// Entry point. It hands straight over to _Main, which does the setup and wires the handlers.
	/// </summary>
	static void Main() { _Main(); }
	/// <summary>
	/// Builds the start screen. It sizes the window, derives zoom, draws two instruction lines and
	/// creates 16 deal buttons in two rows of eight plus a return button. Only then does it
	/// subscribe knopgeklikt and geklikt, so both handlers can rely on zoom, kwets, spelnummer and
	/// terug already being set.
	/// </summary>
	static void _Main() {
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		Microsoft.SmallBasic.Library.GraphicsWindow.Show();
		// The window takes the desktop's width and height and is placed at 0,0. Every fixed
		// coordinate below, multiplied by zoom, is therefore measured from the screen's top-left
		// corner.
		Microsoft.SmallBasic.Library.GraphicsWindow.Width = Microsoft.SmallBasic.Library.Desktop.Width;
		Microsoft.SmallBasic.Library.GraphicsWindow.Height = Microsoft.SmallBasic.Library.Desktop.Height;
		Microsoft.SmallBasic.Library.GraphicsWindow.Top = (Primitive)0d;
		Microsoft.SmallBasic.Library.GraphicsWindow.Left = (Primitive)0d;
		Microsoft.SmallBasic.Library.GraphicsWindow.FontName = (Primitive)"arial";
		zoom = Microsoft.SmallBasic.Library.File.ReadLine("c:\\Sparringpartner\\instellingen.txt", (Primitive)13d);
		// Maps the setting linearly to the scale factor. A setting of 7 gives -0.7 + 1.7 = 1.0, a
		// setting of 2 gives 1.5 and a setting of 12 gives 0.5. Larger settings shrink the layout,
		// and a setting of 17 makes zoom 0, which collapses every position and size.
		zoom = -(Primitive)0.1 * zoom + (Primitive)1.7;
		// The instruction font scales with zoom: 30 points at zoom 1.0 and 45 at zoom 1.5.
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Primitive)30d * zoom;
		Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Primitive)"                  B R I D G E   S P A R R I N G P A R T N E R    ****   eigen ontwerp        ****    (C)  Piet Voorbeeld   ";
		// The background is dark green. knopgeklikt later paints a rectangle of this same colour
		// to hide the instruction text.
		Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Primitive)"darkgreen";
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"yellow";
		// Both instruction lines start 50 zoom units from the left, at heights 50 and 80. They lie
		// inside the top 200 zoom units that knopgeklikt paints over once a deal is chosen.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)50d * zoom, (Primitive)50d * zoom, (Primitive)"kies 1N/-   voor een nieuwe serie (1-16 spellen).");
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)50d * zoom, (Primitive)80d * zoom, (Primitive)"kies een ander nummer om dat spel te wijzigen of toe te voegen).");
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"black";
		// Brush colour and font size are set before the buttons are added. At index 17 the font
		// size changes to 35*zoom before the return button is created.
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = zoom * (Primitive)18d;
		// One pass per index 1..17 fills kwets[i] and creates the control for that index. Indices
		// 1..8 form the first row of deal buttons, 9..16 the second row, and 17 the return button.
		// Each index matches exactly one of the equality tests below, so each kwets slot is set
		// once.
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)17d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)1d)) {
				// Button caption i is i followed by kwets[i]; index 1, for example, gives the
				// caption 1 N/-. knopgeklikt reuses the same entry in the heading for the chosen
				// deal.
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" N/-", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)2d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" O/NZ", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)3d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" Z/OW", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)4d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" W/allen", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)5d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" N/NZ", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)6d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" O/OW", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)7d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" Z/allen", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)8d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" W/-", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)9d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" N/OW", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)10d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" O/allen", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)11d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" Z/-", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)12d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" W/NZ", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)13d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" N/allen", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)14d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" O/-", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)15d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" Z/NZ", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)16d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)" W/OW", kwets, i);
			}
			
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)17d)) {
				kwets = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)"terug", kwets, i);
			}
			
			// First row: x = (-60 + 10 + 100*i)*zoom = (100*i - 50)*zoom and y = 140*zoom. At zoom
			// 1.0, button 1 sits at x = 50 and button 8 at x = 750. Each button is 90 wide,
			// leaving a 10-unit gap between neighbours.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i < (Primitive)9d))) {
				// The name AddButton returns is stored at spelnummer[i]. knopgeklikt uses it to
				// recognise the chosen deal and to hide all sixteen buttons.
				spelnummer = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Controls.AddButton((i + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, i)), ((-(Primitive)60d * zoom) + ((Primitive)10d * zoom) + ((Primitive)100d * i * zoom)), ((Primitive)140d * zoom)), spelnummer, i);
				Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i), ((Primitive)90d * zoom), ((Primitive)50d * zoom));
			}
			
			// Second row, indices 9..16: the same x formula with i - 8, so button 9 lines up under
			// button 1 at x = 50 (zoom 1.0). The row sits at y = 200*zoom; the first row's 50-high
			// buttons end at 190, leaving a 10-unit gap.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((i > (Primitive)8d), (i < (Primitive)17d)))) {
				spelnummer = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Controls.AddButton((i + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, i)), ((-(Primitive)60d * zoom) + ((Primitive)10d * zoom) + ((Primitive)100d * (i - (Primitive)8d) * zoom)), ((Primitive)200d * zoom)), spelnummer, i);
				Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i), ((Primitive)90d * zoom), ((Primitive)50d * zoom));
			}
			
			// Index 17 creates the return button at (870, 160)*zoom, to the right of the rows. The
			// last first-row button ends at 750 + 90 = 840 at zoom 1.0. The LitDev calls make it
			// 180x60 and yellow.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i == (Primitive)17d)) {
				Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Primitive)35d * zoom;
				terug = Microsoft.SmallBasic.Library.Controls.AddButton("terug", (zoom * (Primitive)870d), (zoom * (Primitive)160d));
				LitDev.LDShapes.SetSize(terug, (zoom * (Primitive)180d), (zoom * (Primitive)60d));
				LitDev.LDShapes.BrushColour(terug, (Primitive)"yellow");
			}
			
			i = (i + (Primitive)1d);
		}
		
		// Both handlers are attached once. knopgeklikt runs for any button click, and geklikt runs
		// for any mouse press in the graphics window.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(knopgeklikt);
		Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(geklikt);
		
		// Waits only if the text window is showing. The rest of the program's work happens in the
		// event handlers attached above.
		Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}
	
	/// <summary>
	/// Runs on each button click. It first builds the 52 image paths and places 52 small card
	/// images in four rows of 13, then clears all klaar flags. It then compares LastClickedButton
	/// with each deal button. A match stores the deal number in spel, draws the heading, hides the
	/// deal buttons and paints over the top strip. The return button starts the launcher and ends
	/// the program.
	/// </summary>
	static void knopgeklikt() {
		// kaart[i] gets a path whose file name embeds i in brackets, so card number i always maps
		// to image i. analyse draws from the same array by card number, so the paths must stay in
		// card-number order.
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			kaart = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(("c:\\sparringpartner\\speelkaarten1\\kaart[" + i + "].png"), kaart, i);
			i = (i + (Primitive)1d);
		}
		
		// The step is -1, so the loop condition reduces to i >= 1 and the cards are laid out from
		// 13 down to 1. Card i goes to x = (100 - 40*(i - 13))*zoom, so at zoom 1.0 card 13 is at
		// x = 100, card 12 at 140 and card 1 at 580. This bottom row sits at y = 590*zoom.
		i = (Primitive)13d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)1d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)1d))) {
			krt = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, i)), krt, i);
			// Each small card is 40x60 zoom units, the same as the 40-wide column step and the
			// 60-high row step. This is the cell grid that geklikt's hit tests assume.
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)40d * zoom), (zoom * (Primitive)60d));
			Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), (((Primitive)100d - (Primitive)40d * (i - (Primitive)13d)) * zoom), (zoom * (Primitive)590d));
			i = (i + -(Primitive)1d);
		}
		
		// Cards 14..26 fill the row above at y = 530*zoom, again counting down: card 26 is at x =
		// 100 and card 14 at x = 580.
		i = (Primitive)26d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)14d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)14d))) {
			krt = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, i)), krt, i);
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)40d * zoom), (zoom * (Primitive)60d));
			Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), (((Primitive)100d - (Primitive)40d * (i - (Primitive)26d)) * zoom), (zoom * (Primitive)530d));
			i = (i + -(Primitive)1d);
		}
		
		// Cards 27..39 fill the row at y = 470*zoom, with card 39 in the leftmost cell.
		i = (Primitive)39d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)27d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)27d))) {
			krt = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, i)), krt, i);
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)40d * zoom), (zoom * (Primitive)60d));
			Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), (((Primitive)100d - (Primitive)40d * (i - (Primitive)39d)) * zoom), (zoom * (Primitive)470d));
			i = (i + -(Primitive)1d);
		}
		
		// Cards 40..52 form the top row at y = 410*zoom, with card 52 at the left. The four rows
		// stack without gaps and cover y = 410 to 650, which are the bands geklikt tests.
		i = (Primitive)52d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)40d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)40d))) {
			krt = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, i)), krt, i);
			Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)40d * zoom), (zoom * (Primitive)60d));
			Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), (((Primitive)100d - (Primitive)40d * (i - (Primitive)52d)) * zoom), (zoom * (Primitive)410d));
			i = (i + -(Primitive)1d);
		}
		
		// Marks all 52 cards as not yet picked. geklikt counts a hit as a new pick only while the
		// card's entry here is 0.
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			klaar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)0d, klaar, i);
			i = (i + (Primitive)1d);
		}
		
		// The picking instructions are drawn at (650, 400)*zoom, just right of the card grid,
		// which ends at x = 580 + 40 = 620 at zoom 1.0.
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"yellow";
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Primitive)20d * zoom;
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)650d * zoom, (Primitive)400d * zoom, (Primitive)"Selecteer achtereenvolgens de ");
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)650d * zoom, (Primitive)430d * zoom, (Primitive)"Noord- Oost- Zuid- en West-kaarten.");
		// The clicked button's name is read once the cards are built. The sixteen tests below
		// match at most one deal button; a click on any other button leaves spel as it was.
		a = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
		// Deal 1 chosen: spel becomes 1 and a red heading, here Spel 1 N/-, appears at (700,
		// 500)*zoom. The same block repeats for deals 2..16 with only the index changed, so a
		// change to one branch has to be copied to all sixteen.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)1d) == a)) {
			spel = (Primitive)1d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)1d));
			i = (Primitive)1d;
			// All sixteen deal buttons are hidden, not only the clicked one, so no other deal can
			// be picked from this screen.
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			// A dark green rectangle, 1100x200 zoom units from the top-left corner, covers the two
			// instruction lines drawn in _Main at heights 50 and 80.
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		// Deal 2 branch; it matches the deal 1 branch except for the index used for spel and
		// kwets.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)2d) == a)) {
			spel = (Primitive)2d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)2d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)3d) == a)) {
			spel = (Primitive)3d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)3d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)4d) == a)) {
			spel = (Primitive)4d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)4d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)5d) == a)) {
			spel = (Primitive)5d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)5d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)6d) == a)) {
			spel = (Primitive)6d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)6d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)7d) == a)) {
			spel = (Primitive)7d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)7d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)8d) == a)) {
			spel = (Primitive)8d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)8d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)9d) == a)) {
			spel = (Primitive)9d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)9d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)10d) == a)) {
			spel = (Primitive)10d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)10d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)11d) == a)) {
			spel = (Primitive)11d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)11d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)12d) == a)) {
			spel = (Primitive)12d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)12d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)13d) == a)) {
			spel = (Primitive)13d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)13d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)14d) == a)) {
			spel = (Primitive)14d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)14d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)15d) == a)) {
			spel = (Primitive)15d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)15d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, (Primitive)16d) == a)) {
			spel = (Primitive)16d;
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25d);
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"red";
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)700d * zoom, (Primitive)500d * zoom, (Primitive)"Spel " + spel + (Primitive)" " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kwets, (Primitive)16d));
			i = (Primitive)1d;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)16d))) {
				Microsoft.SmallBasic.Library.Controls.HideControl(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(spelnummer, i));
				i = (i + (Primitive)1d);
			}
			
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"darkgreen";
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Primitive)0d, (Primitive)0d, (Primitive)1100d * zoom, (Primitive)200d * zoom);
		}
		
		// Return button: starts start.exe with the text argument 0, then ends this program.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(terug == a)) {
			LitDev.LDProcess.Start("c:\\sparringpartner\\start.exe", (Primitive)"0");
			Microsoft.SmallBasic.Library.Program.End();
		}
		
	}
	
	/// <summary>
	/// Handles a mouse press during the picking phase. It tests the press position against the four
	/// rows of 13 cells that knopgeklikt laid out. A hit on a card not yet picked appends the card
	/// number to getal, enlarges the image and animates it to the next free slot of a 4x13 target
	/// grid. The press that makes the count 52 triggers analyse.
	/// </summary>
	static void geklikt() {
		x = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
		y = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
		// Top row, cards 52 down to 40. Card i's cell spans x from (100 + (52 - i)*40)*zoom to
		// (140 + (52 - i)*40)*zoom and y from 410*zoom to 470*zoom, the inverse of the placement
		// in knopgeklikt. Example at zoom 1.0: a press at (150, 420) falls in the cell from 140 to
		// 180, so 52 - i = 1 and card 51 is hit.
		i = (Primitive)52d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)40d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)40d))) {
			// Lower bounds are inclusive and upper bounds exclusive, so a press exactly on a
			// shared edge belongs to only one cell.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= ((Primitive)100d + ((Primitive)52d - i) * (Primitive)40d) * zoom), (x < ((Primitive)140d + ((Primitive)52d - i) * (Primitive)40d) * zoom)), (y >= ((Primitive)410d * zoom))), (y < ((Primitive)470d * zoom))))) {
				// Only a card whose klaar flag is still 0 counts as a new pick. Pressing the old
				// cell of a card already moved does not pick it again.
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(klaar, i) == (Primitive)0d)) {
					// The count and the slot advance together: getal[nummer] = i records that card
					// i was the n-th pick. Pick order therefore defines the hands: picks 1..13
					// form the first hand, 14..26 the second, 27..39 the third and 40..52 the
					// fourth.
					nummer = (nummer + (Primitive)1d);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i, getal, nummer);
					// The picked card grows from 40x60 to 60x90 zoom units before it moves.
					Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)60d * zoom), ((Primitive)90d * zoom));
					// Picks 1..13 go to y = 20*zoom at x = (150 + 60*nummer)*zoom, so at zoom 1.0
					// pick 1 lands at 210 and pick 13 at 930. Each animation lasts 1000 ms. The
					// column step of 60 equals the enlarged card width.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)0d), (nummer < (Primitive)14d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + (nummer * (Primitive)60d))) * zoom), ((Primitive)20d * zoom), (Primitive)1000d);
					}
					
					// Picks 14..26 reuse columns 1..13 through nummer - 13 and land at y =
					// 110*zoom; pick 14 lands at x = 210, under pick 1. Rows are 90 apart, the
					// enlarged card height.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)13d), (nummer < (Primitive)27d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)13d) * (Primitive)60d))) * zoom), (zoom * (Primitive)110d), (Primitive)1000d);
					}
					
					// Picks 27..39 go to y = 200*zoom, in column nummer - 26.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)26d), (nummer < (Primitive)40d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)26d) * (Primitive)60d))) * zoom), (zoom * (Primitive)200d), (Primitive)1000d);
					}
					
					// Picks 40..52 go to y = 290*zoom, in column nummer - 39. Because of the bound
					// 53, picks beyond 52 match none of the four ranges and are not animated.
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)39d), (nummer < (Primitive)53d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)39d) * (Primitive)60d))) * zoom), (zoom * (Primitive)290d), (Primitive)1000d);
					}
					
				}
				
				// The flag is set on every hit, even for a card already taken, and keeps card i
				// from counting again for the rest of this deal.
				klaar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)1d, klaar, i);
			}
			
			i = (i + -(Primitive)1d);
		}
		
		// Second row, cards 39 down to 27, with y from 470 to 530 zoom units. The cell formula
		// uses 39 as its reference, so card 39 is the leftmost cell.
		i = (Primitive)39d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)27d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)27d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= ((Primitive)100d + ((Primitive)39d - i) * (Primitive)40d) * zoom), (x < ((Primitive)140d + ((Primitive)39d - i) * (Primitive)40d) * zoom)), (y >= ((Primitive)470d * zoom))), (y < ((Primitive)530d * zoom))))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(klaar, i) == (Primitive)0d)) {
					nummer = (nummer + (Primitive)1d);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i, getal, nummer);
					Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)60d * zoom), ((Primitive)90d * zoom));
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)0d), (nummer < (Primitive)14d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + (nummer * (Primitive)60d))) * zoom), ((Primitive)20d * zoom), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)13d), (nummer < (Primitive)27d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)13d) * (Primitive)60d))) * zoom), (zoom * (Primitive)110d), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)26d), (nummer < (Primitive)40d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)26d) * (Primitive)60d))) * zoom), (zoom * (Primitive)200d), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)39d), (nummer < (Primitive)53d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)39d) * (Primitive)60d))) * zoom), (zoom * (Primitive)290d), (Primitive)1000d);
					}
					
				}
				
				klaar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)1d, klaar, i);
			}
			
			i = (i + -(Primitive)1d);
		}
		
		// Third row, cards 26 down to 14, with y from 530 to 590 zoom units; card 26 is the
		// leftmost cell.
		i = (Primitive)26d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)14d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)14d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= ((Primitive)100d + ((Primitive)26d - i) * (Primitive)40d) * zoom), (x < ((Primitive)140d + ((Primitive)26d - i) * (Primitive)40d) * zoom)), (y >= ((Primitive)530d * zoom))), (y < ((Primitive)590d * zoom))))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(klaar, i) == (Primitive)0d)) {
					nummer = (nummer + (Primitive)1d);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i, getal, nummer);
					Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)60d * zoom), ((Primitive)90d * zoom));
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)0d), (nummer < (Primitive)14d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + (nummer * (Primitive)60d))) * zoom), ((Primitive)20d * zoom), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)13d), (nummer < (Primitive)27d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)13d) * (Primitive)60d))) * zoom), (zoom * (Primitive)110d), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)26d), (nummer < (Primitive)40d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)26d) * (Primitive)60d))) * zoom), (zoom * (Primitive)200d), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)39d), (nummer < (Primitive)53d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)39d) * (Primitive)60d))) * zoom), (zoom * (Primitive)290d), (Primitive)1000d);
					}
					
				}
				
				klaar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)1d, klaar, i);
			}
			
			i = (i + -(Primitive)1d);
		}
		
		// Bottom row, cards 13 down to 1, with y from 590 to 650 zoom units. This matches the row
		// knopgeklikt places at 590 with height 60.
		i = (Primitive)13d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((-(Primitive)1d < (Primitive)0d)) ? Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i >= (Primitive)1d)) : Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)1d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x >= ((Primitive)100d + ((Primitive)13d - i) * (Primitive)40d) * zoom), (x < ((Primitive)140d + ((Primitive)13d - i) * (Primitive)40d) * zoom)), (y >= ((Primitive)590d * zoom))), (y < ((Primitive)650d * zoom))))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(klaar, i) == (Primitive)0d)) {
					nummer = (nummer + (Primitive)1d);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i, getal, nummer);
					Microsoft.SmallBasic.Library.Controls.SetSize(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((Primitive)60d * zoom), ((Primitive)90d * zoom));
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)0d), (nummer < (Primitive)14d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + (nummer * (Primitive)60d))) * zoom), ((Primitive)20d * zoom), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)13d), (nummer < (Primitive)27d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)13d) * (Primitive)60d))) * zoom), (zoom * (Primitive)110d), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)26d), (nummer < (Primitive)40d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)26d) * (Primitive)60d))) * zoom), (zoom * (Primitive)200d), (Primitive)1000d);
					}
					
					if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((nummer > (Primitive)39d), (nummer < (Primitive)53d)))) {
						Microsoft.SmallBasic.Library.Shapes.Animate(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(krt, i), ((((Primitive)150d + ((nummer - (Primitive)39d) * (Primitive)60d))) * zoom), (zoom * (Primitive)290d), (Primitive)1000d);
					}
					
				}
				
				klaar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Primitive)1d, klaar, i);
			}
			
			i = (i + -(Primitive)1d);
		}
		
		// Analysis starts only on the press that brings the count to exactly 52. Because of the
		// klaar check, that happens once 52 different cards have been picked; earlier presses only
		// move cards.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(nummer == (Primitive)52d)) {
			analyse();
		}
		
	}
	
	/// <summary>
	/// Turns the 52 picks into a saved deal. Each block of 13 in getal is sorted into descending
	/// card numbers, and the 52 numbers are written to the deal file. For each hand it then writes
	/// multiples of 13, counts in four 13-card ranges and weighted sums of each range's top four
	/// cards, line n holding hand n. Finally it clears the window, draws the labelled hands and
	/// adds two buttons handled by knopgeklikt2.
	/// </summary>
	static void analyse() {
		// Exchange sort within slots 1..13: for each i, every later slot j holding a larger value
		// is swapped with slot i, leaving the largest remaining value at i. Example with 3, 10, 7:
		// pass i = 1 swaps in 10 to give 10, 3, 7, then pass i = 2 swaps 3 and 7 to give 10, 7, 3.
		// x holds the swap value, overwriting the stored mouse x.
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)13d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		// The same descending sort for the second hand, slots 14..26. Each sort stays inside its
		// own block, so cards never move between hands.
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)26d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		// Descending sort for the third hand, slots 27..39.
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)39d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		// Descending sort for the fourth hand, slots 40..52.
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)52d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\spel" + spel) + ".txt"), i, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i));
			i = (i + (Primitive)1d);
		}
		
		// Counts, per hand, the cards whose number is divisible by 13. Only 13, 26, 39 and 52
		// qualify, so the four counts add up to 4. A hand holding 26 and 52 gets 2.
		azen1 = (Primitive)0d;
		azen2 = (Primitive)0d;
		azen3 = (Primitive)0d;
		azen4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i), (Primitive)13d)) == (Primitive)0d))) {
				azen1 = (azen1 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i), (Primitive)13d)) == (Primitive)0d))) {
				azen2 = (azen2 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i), (Primitive)13d)) == (Primitive)0d))) {
				azen3 = (azen3 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i), (Primitive)13d)) == (Primitive)0d))) {
				azen4 = (azen4 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		// Each statistics file has four lines, line n for hand n. Every file written below uses
		// the same layout, with the deal number in the file name.
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\azenspel" + spel) + ".txt"), (Primitive)1d, azen1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\azenspel" + spel) + ".txt"), (Primitive)2d, azen2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\azenspel" + spel) + ".txt"), (Primitive)3d, azen3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\azenspel" + spel) + ".txt"), (Primitive)4d, azen4);
		// schoppenlengte counts the cards numbered 40..52 in each hand, using the tests > 39 and <
		// 53. Each of those 13 cards lies in exactly one hand, so the four counts total 13.
		schoppenlengte1 = (Primitive)0d;
		schoppenlengte2 = (Primitive)0d;
		schoppenlengte3 = (Primitive)0d;
		schoppenlengte4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)39d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenlengte1 = (schoppenlengte1 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)39d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenlengte2 = (schoppenlengte2 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)39d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenlengte3 = (schoppenlengte3 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)39d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenlengte4 = (schoppenlengte4 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenlengte" + spel) + ".txt"), (Primitive)1d, schoppenlengte1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenlengte" + spel) + ".txt"), (Primitive)2d, schoppenlengte2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenlengte" + spel) + ".txt"), (Primitive)3d, schoppenlengte3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenlengte" + spel) + ".txt"), (Primitive)4d, schoppenlengte4);
		// hartenlengte counts the cards numbered 27..39 in each hand, using the tests > 26 and <
		// 40.
		hartenlengte1 = (Primitive)0d;
		hartenlengte2 = (Primitive)0d;
		hartenlengte3 = (Primitive)0d;
		hartenlengte4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)26d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenlengte1 = (hartenlengte1 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)26d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenlengte2 = (hartenlengte2 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)26d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenlengte3 = (hartenlengte3 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)26d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenlengte4 = (hartenlengte4 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenlengte" + spel) + ".txt"), (Primitive)1d, hartenlengte1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenlengte" + spel) + ".txt"), (Primitive)2d, hartenlengte2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenlengte" + spel) + ".txt"), (Primitive)3d, hartenlengte3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenlengte" + spel) + ".txt"), (Primitive)4d, hartenlengte4);
		// ruitenlengte counts the cards numbered 14..26 in each hand, using the tests > 13 and <
		// 27.
		ruitenlengte1 = (Primitive)0d;
		ruitenlengte2 = (Primitive)0d;
		ruitenlengte3 = (Primitive)0d;
		ruitenlengte4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)13d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenlengte1 = (ruitenlengte1 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)13d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenlengte2 = (ruitenlengte2 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)13d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenlengte3 = (ruitenlengte3 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)13d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenlengte4 = (ruitenlengte4 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenlengte" + spel) + ".txt"), (Primitive)1d, ruitenlengte1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenlengte" + spel) + ".txt"), (Primitive)2d, ruitenlengte2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenlengte" + spel) + ".txt"), (Primitive)3d, ruitenlengte3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenlengte" + spel) + ".txt"), (Primitive)4d, ruitenlengte4);
		// klaverlengte counts the cards numbered 1..13 in each hand. Together with the three
		// ranges above, every card falls in one range, so each hand's four counts add up to 13.
		klaverlengte1 = (Primitive)0d;
		klaverlengte2 = (Primitive)0d;
		klaverlengte3 = (Primitive)0d;
		klaverlengte4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)0d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverlengte1 = (klaverlengte1 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)0d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverlengte2 = (klaverlengte2 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)0d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverlengte3 = (klaverlengte3 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)0d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverlengte4 = (klaverlengte4 + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverlengte" + spel) + ".txt"), (Primitive)1d, klaverlengte1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverlengte" + spel) + ".txt"), (Primitive)2d, klaverlengte2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverlengte" + spel) + ".txt"), (Primitive)3d, klaverlengte3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverlengte" + spel) + ".txt"), (Primitive)4d, klaverlengte4);
		// schoppenpunten sums card number minus 48 over cards 49..52, weighting 49 as 1 and 52 as
		// 4. A hand holding 52 and 50 scores 4 + 2 = 6. The four hands always share 1 + 2 + 3 + 4
		// = 10.
		schoppenpunten1 = (Primitive)0d;
		schoppenpunten2 = (Primitive)0d;
		schoppenpunten3 = (Primitive)0d;
		schoppenpunten4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)48d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenpunten1 = (schoppenpunten1 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)48d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)48d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenpunten2 = (schoppenpunten2 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)48d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)48d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenpunten3 = (schoppenpunten3 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)48d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)48d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)53d)))) {
				schoppenpunten4 = (schoppenpunten4 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)48d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenpunten" + spel) + ".txt"), (Primitive)1d, schoppenpunten1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenpunten" + spel) + ".txt"), (Primitive)2d, schoppenpunten2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenpunten" + spel) + ".txt"), (Primitive)3d, schoppenpunten3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\schoppenpunten" + spel) + ".txt"), (Primitive)4d, schoppenpunten4);
		// hartenpunten uses the same weighting for cards 36..39, 36 counting 1 and 39 counting 4.
		hartenpunten1 = (Primitive)0d;
		hartenpunten2 = (Primitive)0d;
		hartenpunten3 = (Primitive)0d;
		hartenpunten4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)35d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenpunten1 = (hartenpunten1 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)35d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)35d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenpunten2 = (hartenpunten2 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)35d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)35d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenpunten3 = (hartenpunten3 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)35d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)35d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)40d)))) {
				hartenpunten4 = (hartenpunten4 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)35d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenpunten" + spel) + ".txt"), (Primitive)1d, hartenpunten1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenpunten" + spel) + ".txt"), (Primitive)2d, hartenpunten2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenpunten" + spel) + ".txt"), (Primitive)3d, hartenpunten3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\hartenpunten" + spel) + ".txt"), (Primitive)4d, hartenpunten4);
		// ruitenpunten weights cards 23..26 as 1..4.
		ruitenpunten1 = (Primitive)0d;
		ruitenpunten2 = (Primitive)0d;
		ruitenpunten3 = (Primitive)0d;
		ruitenpunten4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)22d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenpunten1 = (ruitenpunten1 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)22d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)22d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenpunten2 = (ruitenpunten2 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)22d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)22d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenpunten3 = (ruitenpunten3 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)22d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)22d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)27d)))) {
				ruitenpunten4 = (ruitenpunten4 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)22d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenpunten" + spel) + ".txt"), (Primitive)1d, ruitenpunten1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenpunten" + spel) + ".txt"), (Primitive)2d, ruitenpunten2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenpunten" + spel) + ".txt"), (Primitive)3d, ruitenpunten3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\ruitenpunten" + spel) + ".txt"), (Primitive)4d, ruitenpunten4);
		// klaverpunten weights cards 10..13 as 1..4. In every range the top card, which is also
		// counted in azen, carries weight 4.
		klaverpunten1 = (Primitive)0d;
		klaverpunten2 = (Primitive)0d;
		klaverpunten3 = (Primitive)0d;
		klaverpunten4 = (Primitive)0d;
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)9d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverpunten1 = (klaverpunten1 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)9d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)9d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverpunten2 = (klaverpunten2 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)9d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)9d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverpunten3 = (klaverpunten3 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)9d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) > (Primitive)9d), (Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < (Primitive)14d)))) {
				klaverpunten4 = (klaverpunten4 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) - (Primitive)9d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverpunten" + spel) + ".txt"), (Primitive)1d, klaverpunten1);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverpunten" + spel) + ".txt"), (Primitive)2d, klaverpunten2);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverpunten" + spel) + ".txt"), (Primitive)3d, klaverpunten3);
		Microsoft.SmallBasic.Library.File.WriteLine((("c:\\sparringpartner\\spelgegevens\\klaverpunten" + spel) + ".txt"), (Primitive)4d, klaverpunten4);
		// spelpunten ends up as the per-hand sum of the four suit sums. With 10 points in each
		// range, the four hands' totals always add up to 40.
		spelpunten1 = (Primitive)0d;
		spelpunten2 = (Primitive)0d;
		spelpunten3 = (Primitive)0d;
		spelpunten4 = (Primitive)0d;
		spelpunten1 = ((spelpunten1 + schoppenpunten1 + hartenpunten1 + ruitenpunten1) + klaverpunten1);
		spelpunten2 = ((spelpunten2 + schoppenpunten2 + hartenpunten2 + ruitenpunten2) + klaverpunten2);
		spelpunten3 = ((spelpunten3 + schoppenpunten3 + hartenpunten3 + ruitenpunten3) + klaverpunten3);
		spelpunten4 = ((spelpunten4 + schoppenpunten4 + hartenpunten4 + ruitenpunten4) + klaverpunten4);
		Microsoft.SmallBasic.Library.File.WriteLine((("C:\\sparringpartner\\spelgegevens\\spelpunten" + spel) + ".txt"), (Primitive)1d, spelpunten1);
		Microsoft.SmallBasic.Library.File.WriteLine((("C:\\sparringpartner\\spelgegevens\\spelpunten" + spel) + ".txt"), (Primitive)2d, spelpunten2);
		Microsoft.SmallBasic.Library.File.WriteLine((("C:\\sparringpartner\\spelgegevens\\spelpunten" + spel) + ".txt"), (Primitive)3d, spelpunten3);
		Microsoft.SmallBasic.Library.File.WriteLine((("C:\\sparringpartner\\spelgegevens\\spelpunten" + spel) + ".txt"), (Primitive)4d, spelpunten4);
		// Clears the window before the hands are redrawn as full-size images from the kaart paths.
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)13d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)26d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)39d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			j = i;
			while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((j <= (Primitive)52d))) {
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j)))) {
					x = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, j), getal, i);
					getal = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(x, getal, j);
				}
				
				j = (j + (Primitive)1d);
			}
			
			i = (i + (Primitive)1d);
		}
		
		// The hand in slots 1..13, labelled Noord below. Each card is drawn 90x135 at x = (150 +
		// 30*i)*zoom, y = 50*zoom, so at zoom 1.0 slot 1 is at 180 and slot 13 at 540. Each card
		// covers all but 30 units of the one before it, and the highest number is leftmost.
		i = (Primitive)1d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)13d))) {
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i)), (((Primitive)150d * zoom) + ((Primitive)30d * i * zoom)), ((Primitive)50d * zoom), ((Primitive)90d * zoom), ((Primitive)135d * zoom));
			i = (i + (Primitive)1d);
		}
		
		// Slots 14..26, labelled Oost, drawn at x = (480 + 30*(i - 13))*zoom and y = 300*zoom, so
		// slot 14 is at 510 and slot 26 at 870.
		i = (Primitive)14d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)26d))) {
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i)), (((Primitive)480d * zoom) + ((Primitive)30d * (i - (Primitive)13d) * zoom)), ((Primitive)300d * zoom), ((Primitive)90d * zoom), ((Primitive)135d * zoom));
			i = (i + (Primitive)1d);
		}
		
		// Slots 27..39, labelled Zuid, use the same columns as the first hand (slot 27 at 180) at
		// y = 510*zoom.
		i = (Primitive)27d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)39d))) {
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i)), (((Primitive)150d * zoom) + ((Primitive)30d * (i - (Primitive)26d) * zoom)), ((Primitive)510d * zoom), ((Primitive)90d * zoom), ((Primitive)135d * zoom));
			i = (i + (Primitive)1d);
		}
		
		// Slots 40..52, labelled West, drawn at x = (5 + 30*(i - 39))*zoom and y = 300*zoom, so
		// slot 40 is at 35 and slot 52 at 395.
		i = (Primitive)40d;
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Primitive)52d))) {
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(kaart, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(getal, i)), ((Primitive)5d * zoom + ((Primitive)30d * (i - (Primitive)39d) * zoom)), ((Primitive)300d * zoom), ((Primitive)90d * zoom), ((Primitive)135d * zoom));
			i = (i + (Primitive)1d);
		}
		
		// Light grey bars behind the hand names. Each is 13*30 + 60 = 450 zoom units wide, the
		// span from the first card's left edge to the last card's right edge, and 30 high. The
		// first bar sits at x = 180, y = 50 + 135 = 185, directly under the Noord cards.
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"lightgray";
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(((Primitive)150d * zoom + ((Primitive)30d * zoom)), ((Primitive)50d * zoom + ((Primitive)135d * zoom)), ((Primitive)13d * (Primitive)30d * zoom + (Primitive)60d * zoom), ((Primitive)30d * zoom));
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(((Primitive)480d * zoom + ((Primitive)30d * zoom)), ((Primitive)430d * zoom), ((Primitive)13d * (Primitive)30d * zoom + (Primitive)60d * zoom), ((Primitive)30d * zoom));
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(((Primitive)150d * zoom + ((Primitive)30d * zoom)), ((Primitive)50d * zoom + ((Primitive)590d * zoom)), ((Primitive)13d * (Primitive)30d * zoom + (Primitive)60d * zoom), ((Primitive)30d * zoom));
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(((Primitive)5d * zoom + ((Primitive)30d * zoom)), ((Primitive)430d * zoom), ((Primitive)13d * (Primitive)30d * zoom + (Primitive)60d * zoom), ((Primitive)30d * zoom));
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"black";
		// The names are drawn in black over the bars; Noord at (380, 190)*zoom falls inside its
		// bar, which spans y = 185 to 215.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)380d * zoom, (Primitive)55d * zoom + (Primitive)135d * zoom, (Primitive)"Noord");
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)680d * zoom, (Primitive)435d * zoom, (Primitive)"Oost");
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)380d * zoom, (Primitive)645d * zoom, (Primitive)"Zuid");
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Primitive)170d * zoom, (Primitive)435d * zoom, (Primitive)"West");
		// Doorgaan and stoppen are each 210x40 zoom units at x = 840*zoom, y = 100 and 170, so
		// both lie above the Oost hand at y = 300.
		doorgaan = Microsoft.SmallBasic.Library.Controls.AddButton("Doorgaan", (zoom * (Primitive)840d), (zoom * (Primitive)100d));
		Microsoft.SmallBasic.Library.Controls.SetSize(doorgaan, (zoom * (Primitive)210d), (zoom * (Primitive)40d));
		// knopgeklikt2 handles the clicks on this screen and uses LastClickedButton to tell
		// Doorgaan from stoppen.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(knopgeklikt2);
		stoppen = Microsoft.SmallBasic.Library.Controls.AddButton("stoppen", (zoom * (Primitive)840d), (zoom * (Primitive)170d));
		Microsoft.SmallBasic.Library.Controls.SetSize(stoppen, (zoom * (Primitive)210d), (zoom * (Primitive)40d));
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(knopgeklikt2);
	}
	
	static void knopgeklikt2() {
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Primitive)"yellow";
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Primitive)20d * zoom;
		b = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(doorgaan == b)) {
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\speler\\spelnummer.txt", (Primitive)1d, (Primitive)0d);
			LitDev.LDProcess.Start("C:\\sparringpartner\\eigenontwerp.exe", (Primitive)0);
			Microsoft.SmallBasic.Library.Program.End();
		}
		
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(stoppen == b)) {
			Microsoft.SmallBasic.Library.File.WriteLine("c:\\sparringpartner\\speler\\spelnummer.txt", (Primitive)1d, (Primitive)0d);
			LitDev.LDProcess.Start("C:\\sparringpartner\\start.exe", (Primitive)0);
			Microsoft.SmallBasic.Library.Program.End();
		}
		
	}
	
	/// <summary>
	/// Empty constructor; the program uses only the static members, so creating an instance sets up
	/// nothing.
	/// </summary>
	public _SmallBasicProgram() {
	}
}
