using Microsoft.SmallBasic.Library;
using LitDev;

internal sealed partial class _SmallBasicProgram {
	internal static void geklikteknop() {
		f = Controls.LastClickedButton;
		if (terugnaarslag1 == f) {
			LDProcess.Start("c:\\sparringpartner\\sans.exe", "");
			Program.End();
		}
		if (stoppen == f) {
			if (File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 1d) == "ja") {
				oudespelnummer = File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 2d);
				File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 1d, "nee");
				File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 2d, 0d);
				File.WriteLine("C:\\sparringpartner\\speler\\spelnummer.txt", 1d, oudespelnummer);
			}
			LDProcess.Start("c:\\sparringpartner\\start.exe", "");
			Program.End();
		}
	}

	/// <summary>
	/// The buttons are tested with separate ifs rather than else-if, so each comparison is
	/// independent.
	/// </summary>
	internal static void knopgeklikt() {
		g = Controls.LastClickedButton;
		if (opnieuw == g) {
			LDProcess.Start("c:\\sparringpartner\\sans.exe", "");
			Program.End();
		}
		if (verder == g) {
			if (File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 1d) == "ja") {
				oudespelnummer = File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 2d);
				File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 1d, "nee");
				File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 2d, 0d);
				File.WriteLine("C:\\sparringpartner\\speler\\spelnummer.txt", 1d, oudespelnummer);
			}
			LDProcess.Start("c:\\sparringpartner\\bieden.exe", "");
			Program.End();
		}
		if (stoppen == g) {
			if (File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 1d) == "ja") {
				oudespelnummer = File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 2d);
				File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 1d, "nee");
				File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 2d, 0d);
				File.WriteLine("C:\\sparringpartner\\speler\\spelnummer.txt", 1d, oudespelnummer);
			}
			LDProcess.Start("c:\\sparringpartner\\start.exe", "");
			Program.End();
		}
		if (opnieuwbieden == g) {
			aantal = File.ReadLine("c:\\Sparringpartner\\speler\\spelnummer.txt", 1d);
			// The line is read as text and subtracting 1 turns it into a number: a stored 5 is
			// written back as 4 before bieden.exe starts.
			aantal -= 1d;
			File.WriteLine("c:\\Sparringpartner\\speler\\spelnummer.txt", 1d, aantal);
			LDProcess.Start("c:\\Sparringpartner\\bieden.exe", "");
			Program.End();
		}
		if (computer == g) {
			biedingcomputer();
		}
		if (ubood == g) {
			biedingubood();
		}
		if (compspeelde == g) {
			// opnieuw.txt receives five lines, "ja", the previous game number, "computer", 7 and
			// 1, which must be in place before bieden.exe launches.
			File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 1d, "ja");
			File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 2d, spelnummer - 1d);
			File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 3d, "computer");
			File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 4d, 7d);
			File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 5d, 1d);
			LDProcess.Start("c:\\Sparringpartner\\bieden.exe", "");
			Program.End();
		}
	}
}
