using Microsoft.SmallBasic;
using Microsoft.SmallBasic.Library;
using LitDev;

internal sealed partial class _SmallBasicProgram { 
    internal static void geklikteknop() {
        // The clicked button goes into the shared field f, so every check below compares against
        // that one value.
        f = Controls.LastClickedButton;
        if (Primitive.ConvertToBoolean(terugnaarslag1 == f)) {
            LDProcess.Start("c:\\sparringpartner\\troef.exe", "");
            // Ending right after the launch means the stoppen check below is never reached once
            // troef.exe starts.
            Program.End();
        }

        if (Primitive.ConvertToBoolean(stoppen == f)) {
            if (Primitive.ConvertToBoolean(File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 1) == "ja")) {
                oudespelnummer = File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 2);
                File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 1, "nee");
                File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 2, 0);
                File.WriteLine("C:\\sparringpartner\\speler\\spelnummer.txt", 1, oudespelnummer);
            }

            LDProcess.Start("c:\\sparringpartner\\start.exe", "");
            Program.End();
        }
    }

    internal static void knopgeklikt() {
        g = Controls.LastClickedButton;
        if (Primitive.ConvertToBoolean(opnieuw == g)) {
            LDProcess.Start("c:\\sparringpartner\\troef.exe", "");
            Program.End();
        }

        if (Primitive.ConvertToBoolean(verder == g)) {
            if (Primitive.ConvertToBoolean(File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 1) == "ja")) {
                oudespelnummer = File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 2);
                File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 1, "nee");
                File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 2, 0);
                // Unlike the stoppen path, this writes the next number: a saved 12 becomes 13
                // before bieden.exe starts.
                File.WriteLine("C:\\sparringpartner\\speler\\spelnummer.txt", 1, oudespelnummer + 1);
            }

            LDProcess.Start("c:\\sparringpartner\\bieden.exe", "");
            Program.End();
        }

        if (Primitive.ConvertToBoolean(stoppen == g)) {
            if (Primitive.ConvertToBoolean(File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 1) == "ja")) {
                oudespelnummer = File.ReadLine("C:\\sparringpartner\\eigenontwerp.txt", 2);
                File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 1, "nee");
                File.WriteLine("C:\\sparringpartner\\eigenontwerp.txt", 2, 0);
                File.WriteLine("C:\\sparringpartner\\speler\\spelnummer.txt", 1, oudespelnummer);
            }

            LDProcess.Start("c:\\sparringpartner\\start.exe", "");
            Program.End();
        }

        if (Primitive.ConvertToBoolean(opnieuwbieden == g)) {
            // Steps the stored game number back by one, so 5 becomes 4, before bieden.exe starts.
            aantal = File.ReadLine("c:\\Sparringpartner\\speler\\spelnummer.txt", 1);
            aantal = aantal - 1;
            File.WriteLine("c:\\Sparringpartner\\speler\\spelnummer.txt", 1, aantal);
            LDProcess.Start("c:\\Sparringpartner\\bieden.exe", "");
            Program.End();
        }

        // These two branches call other handlers instead of exiting, so this window stays open.
        if (Primitive.ConvertToBoolean(computer == g)) {
            biedingcomputer();
        }

        if (Primitive.ConvertToBoolean(ubood == g)) {
            biedingubood();
        }

        if (Primitive.ConvertToBoolean(compspeelde == g)) {
            // The five lines are, in order: "ja", the current spelnummer minus one, "computer", 7
            // and 1; bieden.exe is started after the file is written.
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 1, "ja");
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 2, spelnummer - 1);
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 3, "computer");
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 4, 7);
            File.WriteLine("c:\\Sparringpartner\\opnieuw.txt", 5, 1);
            LDProcess.Start("c:\\Sparringpartner\\bieden.exe", "");
            Program.End();
        }
    }
}
