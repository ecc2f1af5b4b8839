/*
 * Displays one deal out of a set numbered 1 to 16 on a full-screen graphics window. It reads
 * settings and the current deal number from text files under c:\Sparringpartner, loads 52 card
 * numbers for that deal, and draws four rows of 13 card images. It also colours vulnerability
 * markers, writes per-hand point values and per-suit counts, and adds navigation buttons. Card
 * positions 1–13, 14–26, 27–39 and 40–52 form the noord, oost, zuid and west hands throughout.
 * Clicks never redraw in place: the handler writes new state to a file, starts an executable and
 * ends this program, and that state is read back from the same files at the top of _Main.
 */
using Microsoft.SmallBasic.Library;
internal sealed class _SmallBasicProgram
{
	/// <summary>
	/// Desktop size in pixels, copied into the window size so the window covers the whole screen
	/// from the top-left corner.
	/// </summary>
	private static Primitive dw;
	private static Primitive dh;
	/// <summary>
	/// Scale factor applied to every coordinate, image size and font size, so the fixed layout
	/// numbers below shrink or grow together.
	/// </summary>
	private static Primitive zoom;
	private static Primitive diaow;
	private static Primitive x;
	/// <summary>
	/// Image path used for every face-down card, picked from the current month.
	/// </summary>
	private static Primitive achterkant;
	/// <summary>
	/// Deal number read from dianummer.txt. It selects the spel&lt;n&gt;.txt and
	/// spelpunten&lt;n&gt;.txt files, the kwetsbaar value and the navigation step.
	/// </summary>
	private static Primitive spelnummer;
	private static Primitive kwetsbaar;
	private static Primitive i;
	/// <summary>
	/// Indexed 1..52 by card position. Each entry holds the card number read from the matching line
	/// of spel&lt;n&gt;.txt, which picks both the image and the suit range it is counted under.
	/// </summary>
	private static Primitive getal;
	/// <summary>
	/// Image path per position, built from getal by inserting the card number into kaart[...].png.
	/// </summary>
	private static Primitive krt;
	/// <summary>
	/// Four values indexed 1..4 in noord, oost, zuid, west order, read from
	/// spelpunten&lt;n&gt;.txt.
	/// </summary>
	private static Primitive punten;
	/// <summary>
	/// Sixteen counters, one per suit word and hand, start as empty Primitives and gain 1 per
	/// matching card. A counter that never matched stays empty and is replaced by "0" just before
	/// drawing.
	/// </summary>
	private static Primitive schopnoord;
	private static Primitive schopoost;
	private static Primitive schopzuid;
	private static Primitive schopwest;
	private static Primitive hartnoord;
	private static Primitive hartoost;
	private static Primitive hartzuid;
	private static Primitive hartwest;
	private static Primitive ruitnoord;
	private static Primitive ruitoost;
	private static Primitive ruitzuid;
	private static Primitive ruitwest;
	private static Primitive klavernoord;
	private static Primitive klaveroost;
	private static Primitive klaverzuid;
	private static Primitive klaverwest;
	private static Primitive volgende;
	private static Primitive vorige;
	private static Primitive stoppen;
	private static Primitive a;
	private static Primitive owopen;
	private static Primitive owdicht;
	static void Main() { _Main(); }
	/// <summary>
	/// Builds the whole screen in one pass and then registers the button handler. Drawing order
	/// matters: markers are painted over the left end of the gray bars, and text is drawn on top of
	/// both.
	/// </summary>
	internal static void _Main()
	{
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		Microsoft.SmallBasic.Library.GraphicsWindow.Show();
		dw = Microsoft.SmallBasic.Library.Desktop.Width;
		dh = Microsoft.SmallBasic.Library.Desktop.Height;
		Microsoft.SmallBasic.Library.GraphicsWindow.Width = dw;
		Microsoft.SmallBasic.Library.GraphicsWindow.Height = dh;
		Microsoft.SmallBasic.Library.GraphicsWindow.Top = ((Primitive)0);
		Microsoft.SmallBasic.Library.GraphicsWindow.Left = ((Primitive)0);
		Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = ((Primitive)"green");
		zoom = Microsoft.SmallBasic.Library.File.ReadLine((Primitive)"c:\\Sparringpartner\\instellingen.txt", (Primitive)13);
		// Higher settings give a smaller scale. For example, a setting of 6 gives -0.6 + 1.6 =
		// 1.0, 0 gives 1.6, and 10 gives 0.6.
		zoom = ((-(Primitive)0.1 * zoom) + (Primitive)1.6);
		diaow = Microsoft.SmallBasic.Library.File.ReadLine((Primitive)"c:\\Sparringpartner\\diaoostwest.txt", (Primitive)1);
		// Clock.Month is 1..12, so exactly one of the twelve branches runs. Month m maps to
		// kaart[52+m].png, for example March gives kaart[55].png.
		x = Microsoft.SmallBasic.Library.Clock.Month;
		if (Primitive.ConvertToBoolean(x == ((Primitive)1)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[53].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)2)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[54].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)3)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[55].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)4)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[56].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)5)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[57].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)6)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[58].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)7)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[59].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)8)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[60].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)9)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[61].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)10)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[62].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)11)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[63].png";
		}
		if (Primitive.ConvertToBoolean(x == ((Primitive)12)))
		{
			achterkant = (Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[64].png";
		}
		// This value is concatenated into file names, so deal 3 reads spel3.txt and
		// spelpunten3.txt.
		spelnummer = Microsoft.SmallBasic.Library.File.ReadLine((Primitive)"c:\\Sparringpartner\\dianummer.txt", (Primitive)1);
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"yellow");
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)35);
		// Header at design point (950,30), drawn at 35×zoom font size. The font then drops to
		// 25×zoom for all later text.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)950), (zoom * (Primitive)30), ((Primitive)"Spelnummer  : " + spelnummer));
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)25);
		// Maps the deal number to a kwetsbaar value: 1,8,11,14 give Niemand; 2,5,12,15 give NZ;
		// 3,6,9,16 give OW; 4,7,10,13 give Allen. A number outside 1..16 matches none, so
		// kwetsbaar stays empty and no marker colour branch runs later.
		if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((spelnummer == (Primitive)1), (spelnummer == (Primitive)8)), (spelnummer == (Primitive)11)), (spelnummer == (Primitive)14))))
		{
			kwetsbaar = (Primitive)"Niemand";
		}
		if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((spelnummer == (Primitive)2), (spelnummer == (Primitive)5)), (spelnummer == (Primitive)12)), (spelnummer == (Primitive)15))))
		{
			kwetsbaar = (Primitive)"NZ";
		}
		if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((spelnummer == (Primitive)3), (spelnummer == (Primitive)6)), (spelnummer == (Primitive)9)), (spelnummer == (Primitive)16))))
		{
			kwetsbaar = (Primitive)"OW";
		}
		if (Primitive.ConvertToBoolean(Primitive.op_Or(Primitive.op_Or(Primitive.op_Or((spelnummer == (Primitive)4), (spelnummer == (Primitive)7)), (spelnummer == (Primitive)10)), (spelnummer == (Primitive)13))))
		{
			kwetsbaar = (Primitive)"Allen";
		}
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			getal[i] = Microsoft.SmallBasic.Library.File.ReadLine(((Primitive)"c:\\sparringpartner\\spelgegevens\\spel" + spelnummer + (Primitive)".txt"), i);
			i = (i + (Primitive)1);
		}
		// Turns each card number into an image path. For example, getal[5] = 17 gives krt[5] =
		// C:\Sparringpartner\speelkaarten1\kaart[17].png.
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			krt[i] = ((Primitive)"C:\\Sparringpartner\\speelkaarten1\\kaart[" + getal[i] + (Primitive)"].png");
			i = (i + (Primitive)1);
		}
		// Draws the noord row at y 10 with a 45-unit step: x = zoom*(200+45i), so i=1 is at 245
		// and i=13 at 785. Each card is 90 wide, so neighbours overlap by half.
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)13)))
			{
				break;
			}
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(krt[i], (zoom * ((Primitive)200 + ((Primitive)45 * i))), (zoom * (Primitive)10), (zoom * (Primitive)90), (zoom * (Primitive)135));
			i = (i + (Primitive)1);
		}
		// Draws the oost row at y 300 with a 35-unit step: i=14 is at 685 and i=26 at 1105. This
		// pass draws faces only when diaow is 1, and the next loop fills the same slots with
		// achterkant otherwise, so each slot gets exactly one image.
		i = ((Primitive)14);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)26)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
			{
				Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(krt[i], (zoom * ((Primitive)650 + ((Primitive)35 * (i - (Primitive)13)))), (zoom * (Primitive)300), (zoom * (Primitive)90), (zoom * (Primitive)135));
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)14);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)26)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(diaow != (Primitive)1))
			{
				Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(achterkant, (zoom * ((Primitive)650 + ((Primitive)35 * (i - (Primitive)13)))), (zoom * (Primitive)300), (zoom * (Primitive)90), (zoom * (Primitive)135));
			}
			i = (i + (Primitive)1);
		}
		// Draws the zuid row at y 600. The x values match noord because i-26 runs 1..13, giving
		// 245..785.
		i = ((Primitive)27);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)39)))
			{
				break;
			}
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(krt[i], (zoom * ((Primitive)200 + ((Primitive)45 * (i - (Primitive)26)))), (zoom * (Primitive)600), (zoom * (Primitive)90), (zoom * (Primitive)135));
			i = (i + (Primitive)1);
		}
		// Draws the west row at y 300 on the left: x = zoom*(-10+35*(i-39)), so i=40 is at 25 and
		// i=52 at 445. Face-up and face-down passes split on diaow the same way as for oost.
		i = ((Primitive)40);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
			{
				Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(krt[i], (zoom * (-(Primitive)10 + ((Primitive)35 * (i - (Primitive)39)))), (zoom * (Primitive)300), (zoom * (Primitive)90), (zoom * (Primitive)135));
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)40);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(diaow != (Primitive)1))
			{
				Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(achterkant, (zoom * (-(Primitive)10 + ((Primitive)35 * (i - (Primitive)39)))), (zoom * (Primitive)300), (zoom * (Primitive)90), (zoom * (Primitive)135));
			}
			i = (i + (Primitive)1);
		}
		// Draws four label bars. The noord and zuid bars are 630 wide at x 245 (y 145 and 735);
		// the oost and west bars are 520 wide at x 680 and 20 (y 435). The 40×40 squares drawn
		// next sit on the left end of each bar.
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"lightgray");
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)145), (zoom * (Primitive)630), (zoom * (Primitive)40));
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)680), (zoom * (Primitive)435), (zoom * (Primitive)520), (zoom * (Primitive)40));
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)735), (zoom * (Primitive)630), (zoom * (Primitive)40));
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)20), (zoom * (Primitive)435), (zoom * (Primitive)520), (zoom * (Primitive)40));
		// Within each kwetsbaar branch, the first two squares mark the noord and zuid bars and the
		// last two mark oost and west. A pair named by kwetsbaar is red and the other lightgreen,
		// so Niemand is all green and Allen all red.
		if (Primitive.ConvertToBoolean(kwetsbaar == (Primitive)"Niemand"))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"lightgreen");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)145), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)735), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"lightgreen");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)680), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)20), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
		}
		if (Primitive.ConvertToBoolean(kwetsbaar == (Primitive)"Allen"))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"red");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)145), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)735), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"red");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)680), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)20), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
		}
		// For OW the noord/zuid squares are lightgreen and the oost/west squares red.
		if (Primitive.ConvertToBoolean(kwetsbaar == (Primitive)"OW"))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"lightgreen");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)145), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)735), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"red");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)680), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)20), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
		}
		// For NZ the colours are the reverse of OW: noord/zuid red, oost/west lightgreen.
		if (Primitive.ConvertToBoolean(kwetsbaar == (Primitive)"NZ"))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"red");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)145), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)245), (zoom * (Primitive)735), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"lightgreen");
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)680), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
			Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((zoom * (Primitive)20), (zoom * (Primitive)435), (zoom * (Primitive)40), (zoom * (Primitive)40));
		}
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)4)))
			{
				break;
			}
			punten[i] = Microsoft.SmallBasic.Library.File.ReadLine(((Primitive)"c:\\sparringpartner\\spelgegevens\\spelpunten" + spelnummer + (Primitive)".txt"), i);
			i = (i + (Primitive)1);
		}
		// Labels start just right of the 40-unit marker squares (x 300, 730, 300, 80), in black,
		// on the gray bars.
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"black");
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)300), (zoom * (Primitive)150), (((Primitive)"Noord:  verdeling:                               " + punten[(Primitive)1]) + (Primitive)" pnt"));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)730), (zoom * (Primitive)440), (((Primitive)"Oost:   verdeling:                     " + punten[(Primitive)2]) + (Primitive)" pnt"));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)300), (zoom * (Primitive)740), (((Primitive)"Zuid :   verdeling:                            " + punten[(Primitive)3]) + (Primitive)"  pnt"));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)80), (zoom * (Primitive)440), (((Primitive)"West:  verdeling:                   " + punten[(Primitive)4]) + (Primitive)" pnt"));
		}
		// With diaow 0, oost and west get only their names, so their point values stay hidden
		// while noord and zuid still show theirs.
		if (Primitive.ConvertToBoolean(diaow == (Primitive)0))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"black");
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)300), (zoom * (Primitive)150), (((Primitive)"Noord:  verdeling:                               " + punten[(Primitive)1]) + (Primitive)" pnt"));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)730), (zoom * (Primitive)440), (Primitive)"Oost:");
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)300), (zoom * (Primitive)740), (((Primitive)"Zuid :   verdeling:                            " + punten[(Primitive)3]) + (Primitive)"  pnt"));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)80), (zoom * (Primitive)440), (Primitive)"West:");
		}
		// Refills getal from the same spel<n>.txt, then the suit counts below read from it.
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			getal[i] = Microsoft.SmallBasic.Library.File.ReadLine(((Primitive)"c:\\sparringpartner\\spelgegevens\\spel" + spelnummer + (Primitive)".txt"), i);
			i = (i + (Primitive)1);
		}
		// Suit counting by card number range: 40..52 counts as schop, 27..39 as hart, 14..26 as
		// ruit and 1..13 as klaver. Each suit uses four loops over the four hands' 13 positions.
		// For example, getal[3] = 45 lies in 40..52 and increments schopnoord.
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)13)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)53), (getal[i] > (Primitive)39))))
			{
				schopnoord = (schopnoord + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)14);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)26)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)53), (getal[i] > (Primitive)39))))
			{
				schopoost = (schopoost + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)27);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)39)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)53), (getal[i] > (Primitive)39))))
			{
				schopzuid = (schopzuid + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)40);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)53), (getal[i] > (Primitive)39))))
			{
				schopwest = (schopwest + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		// Hart counts use the open range 26 < getal < 40, that is 27..39, per hand.
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)13)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)40), (getal[i] > (Primitive)26))))
			{
				hartnoord = (hartnoord + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)14);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)26)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)40), (getal[i] > (Primitive)26))))
			{
				hartoost = (hartoost + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)27);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)39)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)40), (getal[i] > (Primitive)26))))
			{
				hartzuid = (hartzuid + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)40);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)40), (getal[i] > (Primitive)26))))
			{
				hartwest = (hartwest + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		// Ruit counts use 13 < getal < 27, that is 14..26, per hand.
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)13)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)27), (getal[i] > (Primitive)13))))
			{
				ruitnoord = (ruitnoord + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)14);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)26)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)27), (getal[i] > (Primitive)13))))
			{
				ruitoost = (ruitoost + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)27);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)39)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)27), (getal[i] > (Primitive)13))))
			{
				ruitzuid = (ruitzuid + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)40);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)27), (getal[i] > (Primitive)13))))
			{
				ruitwest = (ruitwest + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		// Klaver counts use 0 < getal < 14, that is 1..13, so a card number of 0, empty or above
		// 52 is counted under no suit.
		i = ((Primitive)1);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)13)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)14), (getal[i] > (Primitive)0))))
			{
				klavernoord = (klavernoord + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)14);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)26)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)14), (getal[i] > (Primitive)0))))
			{
				klaveroost = (klaveroost + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)27);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)39)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)14), (getal[i] > (Primitive)0))))
			{
				klaverzuid = (klaverzuid + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		i = ((Primitive)40);
		while (true)
		{
			if (!Primitive.ConvertToBoolean((i <= (Primitive)52)))
			{
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_And((getal[i] < (Primitive)14), (getal[i] > (Primitive)0))))
			{
				klaverwest = (klaverwest + (Primitive)1);
			}
			i = (i + (Primitive)1);
		}
		// A counter with no matching card is still empty and would draw nothing, so it is set to
		// "0". Noord counts sit at y 153 at x 540, 560, 580 and 600 for schop, hart, ruit and
		// klaver.
		if (Primitive.ConvertToBoolean(schopnoord == (Primitive)""))
		{
			schopnoord = (Primitive)"0";
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)540), (zoom * (Primitive)153), schopnoord);
		if (Primitive.ConvertToBoolean(schopoost == (Primitive)""))
		{
			schopoost = (Primitive)"0";
		}
		// Oost counts are drawn only when diaow is 1, at x 967..1027 and y 441. The "0"
		// substitution above still runs either way.
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)967), (zoom * (Primitive)441), schopoost);
		}
		if (Primitive.ConvertToBoolean(schopzuid == (Primitive)""))
		{
			schopzuid = (Primitive)"0";
		}
		// Zuid counts use the same x columns as noord, at y 742.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)540), (zoom * (Primitive)742), schopzuid);
		if (Primitive.ConvertToBoolean(schopwest == (Primitive)""))
		{
			schopwest = (Primitive)"0";
		}
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			// West counts sit at x 320..380 and y 443, and appear only when diaow is 1.
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)320), (zoom * (Primitive)443), schopwest);
		}
		if (Primitive.ConvertToBoolean(hartnoord == (Primitive)""))
		{
			hartnoord = (Primitive)"0";
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)560), (zoom * (Primitive)153), hartnoord);
		if (Primitive.ConvertToBoolean(hartoost == (Primitive)""))
		{
			hartoost = (Primitive)"0";
		}
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)987), (zoom * (Primitive)441), hartoost);
		}
		if (Primitive.ConvertToBoolean(hartzuid == (Primitive)""))
		{
			hartzuid = (Primitive)"0";
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)560), (zoom * (Primitive)742), hartzuid);
		if (Primitive.ConvertToBoolean(hartwest == (Primitive)""))
		{
			hartwest = (Primitive)"0";
		}
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)340), (zoom * (Primitive)443), hartwest);
		}
		if (Primitive.ConvertToBoolean(ruitnoord == (Primitive)""))
		{
			ruitnoord = (Primitive)"0";
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)580), (zoom * (Primitive)153), ruitnoord);
		if (Primitive.ConvertToBoolean(ruitoost == (Primitive)""))
		{
			ruitoost = (Primitive)"0";
		}
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)1007), (zoom * (Primitive)441), ruitoost);
		}
		if (Primitive.ConvertToBoolean(ruitzuid == (Primitive)""))
		{
			ruitzuid = (Primitive)"0";
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)580), (zoom * (Primitive)742), ruitzuid);
		if (Primitive.ConvertToBoolean(ruitwest == (Primitive)""))
		{
			ruitwest = (Primitive)"0";
		}
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)360), (zoom * (Primitive)443), ruitwest);
		}
		if (Primitive.ConvertToBoolean(klavernoord == (Primitive)""))
		{
			klavernoord = (Primitive)"0";
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)600), (zoom * (Primitive)153), klavernoord);
		if (Primitive.ConvertToBoolean(klaveroost == (Primitive)""))
		{
			klaveroost = (Primitive)"0";
		}
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)1027), (zoom * (Primitive)441), klaveroost);
		}
		if (Primitive.ConvertToBoolean(klaverzuid == (Primitive)""))
		{
			klaverzuid = (Primitive)"0";
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)600), (zoom * (Primitive)742), klaverzuid);
		if (Primitive.ConvertToBoolean(klaverwest == (Primitive)""))
		{
			klaverwest = (Primitive)"0";
		}
		if (Primitive.ConvertToBoolean(diaow == (Primitive)1))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((zoom * (Primitive)380), (zoom * (Primitive)443), klaverwest);
		}
		// Each button is placed at scaled coordinates, resized with LDShapes.SetSize and
		// recoloured.
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)30);
		volgende = Microsoft.SmallBasic.Library.Controls.AddButton((Primitive)"volgende", (zoom * (Primitive)1050), (zoom * (Primitive)80));
		LitDev.LDShapes.SetSize(volgende, (zoom * (Primitive)150), (zoom * (Primitive)50));
		LitDev.LDShapes.BrushColour(volgende, (Primitive)"yellow");
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)30);
		vorige = Microsoft.SmallBasic.Library.Controls.AddButton((Primitive)"vorige", (zoom * (Primitive)900), (zoom * (Primitive)80));
		LitDev.LDShapes.SetSize(vorige, (zoom * (Primitive)150), (zoom * (Primitive)50));
		LitDev.LDShapes.BrushColour(vorige, (Primitive)"yellow");
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)30);
		stoppen = Microsoft.SmallBasic.Library.Controls.AddButton((Primitive)"stoppen", (zoom * (Primitive)970), (zoom * (Primitive)140));
		LitDev.LDShapes.SetSize(stoppen, (zoom * (Primitive)150), (zoom * (Primitive)50));
		LitDev.LDShapes.BrushColour(stoppen, (Primitive)"yellow");
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (zoom * (Primitive)20);
		// The single handler serves all five buttons, including owopen and owdicht created after
		// this line, because it compares LastClickedButton with each stored button name rather
		// than being bound per button.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(geklikteknop);
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = ((Primitive)"red");
		// The two buttons below set diaoostwest.txt through the handler. They are 200 wide, unlike
		// the 150 of the navigation buttons.
		owopen = Microsoft.SmallBasic.Library.Controls.AddButton((Primitive)"OW kaarten open", (zoom * (Primitive)900), (zoom * (Primitive)210));
		LitDev.LDShapes.SetSize(owopen, (zoom * (Primitive)200), (zoom * (Primitive)50));
		LitDev.LDShapes.BrushColour(owopen, (Primitive)"lightblue");
		owdicht = Microsoft.SmallBasic.Library.Controls.AddButton((Primitive)"OW kaarten dicht", (zoom * (Primitive)1100), (zoom * (Primitive)210));
		LitDev.LDShapes.SetSize(owdicht, (zoom * (Primitive)200), (zoom * (Primitive)50));
		LitDev.LDShapes.BrushColour(owdicht, (Primitive)"lightblue");
		Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}
	internal static void geklikteknop()
	{
		a = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
		// stoppen starts start.exe with no arguments and writes no state.
		if (Primitive.ConvertToBoolean(stoppen == a))
		{
			LitDev.LDProcess.Start((Primitive)"c:\\Sparringpartner\\start.exe", (Primitive)"");
			Microsoft.SmallBasic.Library.Program.End();
		}
		if (Primitive.ConvertToBoolean(Primitive.op_And((volgende == a), (spelnummer < (Primitive)16))))
		{
			spelnummer = (spelnummer + (Primitive)1);
			Microsoft.SmallBasic.Library.File.WriteLine((Primitive)"C:\\Sparringpartner\\dianummer.txt", (Primitive)1, spelnummer);
			LitDev.LDProcess.Start((Primitive)"c:\\Sparringpartner\\diashow.exe", (Primitive)"");
			Microsoft.SmallBasic.Library.Program.End();
		}
		// volgende at 16 writes 16 back unchanged, so the deal number never goes past 16.
		if (Primitive.ConvertToBoolean(Primitive.op_And((volgende == a), (spelnummer == (Primitive)16))))
		{
			Microsoft.SmallBasic.Library.File.WriteLine((Primitive)"C:\\Sparringpartner\\dianummer.txt", (Primitive)1, spelnummer);
			LitDev.LDProcess.Start((Primitive)"c:\\Sparringpartner\\diashow.exe", (Primitive)"");
			Microsoft.SmallBasic.Library.Program.End();
		}
		// vorige above 1 steps back, for example 8 to 7. At deal 1 no branch matches and the click
		// has no effect.
		if (Primitive.ConvertToBoolean(Primitive.op_And((vorige == a), (spelnummer > (Primitive)1))))
		{
			spelnummer = (spelnummer - (Primitive)1);
			Microsoft.SmallBasic.Library.File.WriteLine((Primitive)"C:\\Sparringpartner\\dianummer.txt", (Primitive)1, spelnummer);
			LitDev.LDProcess.Start((Primitive)"c:\\Sparringpartner\\diashow.exe", (Primitive)"");
			Microsoft.SmallBasic.Library.Program.End();
		}
		// owopen stores 1, so on the next startup diaow is 1 and the oost/west cards, points and
		// counts are shown.
		if (Primitive.ConvertToBoolean(owopen == a))
		{
			Microsoft.SmallBasic.Library.File.WriteLine((Primitive)"C:\\Sparringpartner\\diaoostwest.txt", (Primitive)1, (Primitive)1);
			LitDev.LDProcess.Start((Primitive)"c:\\Sparringpartner\\diashow.exe", (Primitive)"");
			Microsoft.SmallBasic.Library.Program.End();
		}
		// owdicht stores 0, so the next startup draws oost/west as achterkant with name-only
		// labels.
		if (Primitive.ConvertToBoolean(owdicht == a))
		{
			Microsoft.SmallBasic.Library.File.WriteLine((Primitive)"C:\\Sparringpartner\\diaoostwest.txt", (Primitive)1, (Primitive)0);
			LitDev.LDProcess.Start((Primitive)"c:\\Sparringpartner\\diashow.exe", (Primitive)"");
			Microsoft.SmallBasic.Library.Program.End();
		}
	}
}
