/*
 * Deletes numbered card images and a fixed list of subfolders under the SparringPartner folder on
 * drive C, then ends the program. The images are removed one per pass of a counting loop, and the
 * folders by one call each.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
  /// <summary>
  /// Loop counter shared through a static field, set to 1 before the loop and raised by one on each
  /// pass.
  /// </summary>
  private static Primitive i;
  
  static void Main() { _Main(); }
  internal static void _Main()
  {
    SmallBasicApplication.BeginProgram();
    i = 1;
    while (true)
    {
      // The loop runs for i from 1 through 64; at 65 the test is false and the loop breaks.
      if (!Primitive.ConvertToBoolean((i <= 64)))
      {
        break;
      }
      // The name comes from concatenation, so for i = 3 the path ends in kaart[3].png.
      File.DeleteFile("C:\\SparringPartner\\kaart[" + i + "].png");
      i = (i + 1);
    }
    File.DeleteDirectory("c:\\Sparringpartner\\1inkleur");
    File.DeleteDirectory("c:\\Sparringpartner\\1SA");
    File.DeleteDirectory("c:\\Sparringpartner\\2klaver");
    File.DeleteDirectory("c:\\Sparringpartner\\2SA");
    File.DeleteDirectory("c:\\Sparringpartner\\20+");
    File.DeleteDirectory("c:\\Sparringpartner\\multi2022");
    File.DeleteDirectory("c:\\Sparringpartner\\multizwakhoog");
    File.DeleteDirectory("c:\\Sparringpartner\\multisterklaag");
    File.DeleteDirectory("c:\\Sparringpartner\\sterke2");
    File.DeleteDirectory("c:\\Sparringpartner\\willekeurig");
    File.DeleteDirectory("c:\\Sparringpartner\\serie1");
    File.DeleteDirectory("c:\\Sparringpartner\\serie2");
    File.DeleteDirectory("c:\\Sparringpartner\\serie3");
    File.DeleteDirectory("c:\\Sparringpartner\\serie4");
    File.DeleteDirectory("c:\\Sparringpartner\\zwakke2");
    Program.End();
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
}
