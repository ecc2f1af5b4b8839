/// <summary>
/// Resets a set of statistics folders to a starting state and then exits. It first sizes the
/// graphics window to the whole desktop at the top-left corner. Then, for each of eleven folders
/// under C:\sparringpartner\statistiek, it deletes the folder, creates it again, and writes a
/// resultaat.txt whose first two lines both hold 0. Each folder follows the same delete, create,
/// write order, so a file is only written after its folder exists again. The two static fields hold
/// the desktop size between reading it and applying it to the window, and only _Main uses them.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive dw;
    private static Microsoft.SmallBasic.Library.Primitive dh;
    /// <summary>
    /// The entry point does nothing but hand control to _Main, where all of the work happens.
    /// </summary>
    static void Main() { _Main(); }
    internal static void _Main() {
        // BeginProgram prepares the Small Basic runtime, so it has to come before any window or
        // file call below.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // The desktop size is read into the fields before the window is sized. For example, a 1920
        // by 1080 desktop gives a 1920 by 1080 window.
        dw = Microsoft.SmallBasic.Library.Desktop.Width;
        dh = Microsoft.SmallBasic.Library.Desktop.Height;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = dw;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = dh;
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Statistiek resetten ";
        // With Top and Left at 0 and the size equal to the desktop, the window covers the full
        // screen starting from the top-left corner.
        Microsoft.SmallBasic.Library.GraphicsWindow.Top = (Microsoft.SmallBasic.Library.Primitive)0;
        Microsoft.SmallBasic.Library.GraphicsWindow.Left = (Microsoft.SmallBasic.Library.Primitive)0;
        // Deleting first removes everything left in the folder from an earlier run, not just
        // resultaat.txt. Creating the folder again then gives an empty folder, so the writes below
        // start a new file instead of changing lines in an old one.
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1inkleur");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1inkleur");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1inkleur\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1inkleur\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        // The same four-call block repeats for each folder. To reset another folder, copy a whole
        // block and change the path in all four calls. A write whose path names a different folder
        // would land in a folder that was not cleared.
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1SA");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1SA");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1SA\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\1SA\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        // The delete, create and write calls in this block use only this folder's path, so the
        // order of the blocks does not affect any other folder's result.
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2klaver");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2klaver");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2klaver\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2klaver\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2SA");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2SA");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2SA\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\2SA\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        // The plus sign in this folder name needs no escaping in a C# string or a Windows path.
        // Only the backslashes are doubled, as in every literal here.
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\20+");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\20+");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\20+\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\20+\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        // None of the file calls has its return value read. The run therefore moves on to the next
        // folder whatever the outcome of the calls before it.
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multi2022");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multi2022");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multi2022\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multi2022\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multisterklaag");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multisterklaag");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multisterklaag\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multisterklaag\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multizwakhoog");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multizwakhoog");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multizwakhoog\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\multizwakhoog\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        // Each block writes exactly two lines. A folder that needs more counters would need more
        // WriteLine calls, with line numbers continuing from 3.
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\sterke2");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\sterke2");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\sterke2\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\sterke2\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\willekeurig");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\willekeurig");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\willekeurig\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\willekeurig\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        // This is the last of the eleven folders. After it, every resultaat.txt under the
        // statistics folder holds the same two zero lines.
        Microsoft.SmallBasic.Library.File.DeleteDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\zwakke2");
        Microsoft.SmallBasic.Library.File.CreateDirectory((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\zwakke2");
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\zwakke2\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)0);
        Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)"C:\\sparringpartner\\statistiek\\zwakke2\\resultaat.txt", (Microsoft.SmallBasic.Library.Primitive)2, (Microsoft.SmallBasic.Library.Primitive)0);
        // The program ends once every folder has been reset, which also closes the full-screen
        // window opened at the start.
        Microsoft.SmallBasic.Library.Program.End();
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
