using LitDev;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
internal sealed class _SmallBasicProgram
{
    static Primitive zoom;
    static Primitive deelnemer;
    static Primitive i;
    static Primitive aantalgespeeld;
    static Primitive spel;
    static Primitive leider;
    static Primitive contract;
    static Primitive resultaat;
    static Primitive score;
    static Primitive scor;
    static Primitive terug;
    static Primitive a;
    
        
    
    static void Main() { _Main(); }
    internal static void _Main()
    {
        SmallBasicApplication.BeginProgram();
        
        // Show the Graphics window
        GraphicsWindow.Show();
        // set the width to desktop width and height
        GraphicsWindow.Width = Desktop.Width;
        GraphicsWindow.Height = Desktop.Height;
        // set top left corner of the GW
        GraphicsWindow.Top = 0;
        GraphicsWindow.Left = 0;
        GraphicsWindow.FontName = "arial";
        // lees het zoompercentage terug uit instellingen.txt
        zoom = File.ReadLine(((("c:"+@"\")+"Sparringpartner")+@"\")+"instellingen.txt", 13);
        // Maps the stored zoom setting to a scale factor, so a larger setting shrinks the layout.
        // For example, 6 gives 1.0, 10 gives 0.6 and 1 gives 1.5.
        zoom =-0.1*zoom+1.6;
        // set the title of the GW
        GraphicsWindow.Title = "                  "+("B R I D G E   S P A R R I N G P A R T N E R    ****           Totaal Overzicht          ****    (C)  Kees Bakker   ");
        // lees de naam van de deelnemer uit syskaart.txt
        deelnemer = File.ReadLine(((("c:"+@"\")+"Sparringpartner")+@"\")+"syskaart.txt", 1);
        // background of the GW is black
        GraphicsWindow.BackgroundColor = "black";
        // set color of text to yellow
        GraphicsWindow.BrushColor = "yellow";
        // set font-size and write the header in the GW
        GraphicsWindow.FontSize = 50*zoom;
        GraphicsWindow.DrawText(400*zoom, 20*zoom, " overzicht");
        // Teken lijnen in het GW:  1   lengte 900  breedte 40
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.FillRectangle(70*zoom, 80*zoom, 900*zoom, 40*zoom);
        // penwidth = 3
        GraphicsWindow.PenWidth = 3*zoom;
        // set font-size
        GraphicsWindow.FontSize = 25*zoom;
        // write line texts in black
        GraphicsWindow.BrushColor = "black";
        GraphicsWindow.DrawText(300*zoom, 85*zoom, "Computer");
        GraphicsWindow.DrawText(700*zoom, 85*zoom, deelnemer);
        // write the line texts in yellow and set color of lines to yellow
        GraphicsWindow.BrushColor = "yellow";
        GraphicsWindow.DrawText(60*zoom, 130*zoom, "   Spelnr   leider     contr     result   NZscore  NZscore   contr    result    leider ");
        GraphicsWindow.PenColor = "yellow";
        // teken vertikale lijnen in geel
        for (i = 1; i <= 10; i = i + 1)
        {
            GraphicsWindow.PenWidth = 1*zoom;
            if (i == 6)
            {
                GraphicsWindow.PenWidth = 6*zoom;
            }
            // With i from 1 to 10, x runs from 70 to 970, which gives the left and right edges of
            // the table. The thick line at i = 6 (x = 570) separates the computer columns from the
            // player columns.
            GraphicsWindow.DrawLine((i*100)*zoom-30*zoom, 120*zoom, (i*100)*zoom-30*zoom, 650*zoom);
        }
        // Write the 16 score values in the GW
        // read the number of played games from c:\sparringpartner\speler\spelnummer.txt
        aantalgespeeld = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"speler")+@"\")+"spelnummer.txt", 1);
        // laatste ingegeven spel bekend uit bestand spelnummer.txt  wordt teruggelezen
        for (spel = 1; spel <= aantalgespeeld; spel = spel + 1)
        {
            // Each field is read by line number from the same game file. Line 3 is the declarer, 4
            // the contract, 5 the result and 6 the score.
            leider[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"uitslagspel")+spel)+".txt", 3);
            contract[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"uitslagspel")+spel)+".txt", 4);
            resultaat[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"uitslagspel")+spel)+".txt", 5);
            // A result of 0 is shown as "c" rather than as a number.
            if (resultaat[spel] == 0)
            {
                resultaat[spel] = "c";
            }
            score[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"uitslagspel")+spel)+".txt", 6);
        }
        // End of spel Read operations.
        
        // teken horizontale lijnen in geel
        GraphicsWindow.PenWidth = 3*zoom;
        GraphicsWindow.DrawLine(70*zoom, 120*zoom, 970*zoom, 120*zoom);
        GraphicsWindow.PenWidth = 2*zoom;
        GraphicsWindow.DrawLine(70*zoom, 170*zoom, 970*zoom, 170*zoom);
        GraphicsWindow.PenWidth = 1*zoom;
        // teken kleinere lijnen geel
        for (i = 1; i <= 16; i = i + 1)
        {
            // Row lines are 30 apart, running from 200 down to 650, which fits 16 deals below the
            // header line at 170.
            GraphicsWindow.DrawLine(70*zoom, 170*zoom+30*i*zoom, 970*zoom, 170*zoom+30*i*zoom);
        }
        // Always draws 16 rows, even when fewer games were played. Rows past aantalgespeeld show
        // whatever the arrays hold for that index.
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            // Text sits 30 above each row's lower line, so it falls inside the row. Deal 1 is
            // drawn at y = 170.
            GraphicsWindow.DrawText(100*zoom, 140*zoom+30*spel*zoom, spel);
        }
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            // Declarers are drawn in a smaller font and 5 lower, so they stay centred in the row.
            GraphicsWindow.FontSize = 15*zoom;
            GraphicsWindow.DrawText(175*zoom, 145*zoom+30*spel*zoom, leider[spel]);
        }
        GraphicsWindow.FontSize = 25*zoom;
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            GraphicsWindow.DrawText(290*zoom, 140*zoom+30*spel*zoom, contract[spel]);
        }
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            // Positive results get an explicit "+" sign.
            if (resultaat[spel] > 0)
            {
                resultaat[spel] = "+"+resultaat[spel];
            }
            GraphicsWindow.DrawText(410*zoom, 140*zoom+30*spel*zoom, resultaat[spel]);
        }
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            if (score[spel] > 0)
            {
                GraphicsWindow.DrawText(480*zoom, 140*zoom+30*spel*zoom, "+"+score[spel]);
            }
            else
            {
                GraphicsWindow.DrawText(480*zoom, 140*zoom+30*spel*zoom, score[spel]);
            }
            // Keeps the computer's score per deal, because score is overwritten below by the
            // player's scores and is needed for the colour comparison.
            scor[spel] = score[spel];
        } // end of spel Write
        
        // lees variabelen voor bestand c:\sparringpartner\resultaatspel x.txt
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            // The resultaatspel files use a different line order from the uitslagspel files. Here
            // line 1 is the score, 2 the contract, 3 the result and 4 the declarer.
            leider[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"resultaatspel")+spel)+".txt", 4);
            contract[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"resultaatspel")+spel)+".txt", 2);
            resultaat[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"resultaatspel")+spel)+".txt", 3);
            if (resultaat[spel] == 0)
            {
                resultaat[spel] = "c";
            }
            score[spel] = File.ReadLine(((((("c:"+@"\")+"Sparringpartner")+@"\")+"resultaatspel")+spel)+".txt", 1);
        }
        // The player's columns mirror the computer's: declarer at the far right, with contract,
        // result and score moving leftwards.
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            GraphicsWindow.FontSize = 15*zoom;
            GraphicsWindow.DrawText(880*zoom, 145*zoom+30*spel*zoom, leider[spel]);
        }
        GraphicsWindow.FontSize = 25*zoom;
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            GraphicsWindow.DrawText(690*zoom, 140*zoom+30*spel*zoom, contract[spel]);
        }
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            if (resultaat[spel] > 0)
            {
                resultaat[spel] = "+"+resultaat[spel];
            }
            GraphicsWindow.DrawText(800*zoom, 140*zoom+30*spel*zoom, resultaat[spel]);
        }
        for (spel = 1; spel <= 16; spel = spel + 1)
        {
            // The player's score is coloured against the computer's: green when higher, yellow
            // when equal, red when lower. The brush stays at that colour until the next deal.
            if (score[spel] > scor[spel])
            {
                GraphicsWindow.BrushColor = "lightgreen";
            }
            if (score[spel] == scor[spel])
            {
                GraphicsWindow.BrushColor = "yellow";
            }
            if (score[spel] < scor[spel])
            {
                GraphicsWindow.BrushColor = "red";
            }
            if (score[spel] > 0)
            {
                GraphicsWindow.DrawText(600*zoom, 140*zoom+30*spel*zoom, "+"+score[spel]);
            }
            else
            {
                GraphicsWindow.DrawText(600*zoom, 140*zoom+30*spel*zoom, score[spel]);
            }
        }
        // En einde vwrdergave scores
        GraphicsWindow.BrushColor = "blue";
        // Zet de knop op de gewenste plaats, en geef grote en kleur op
        // Wanneer op een knop wordt geklikt, roept het programma het event knopgeklikt aan.
        terug = Controls.AddButton("Terug naar Startmenu", 100*zoom, 650*zoom);
        LDShapes.SetSize(terug, 300*zoom, 50*zoom);
        LDShapes.BrushColour(terug, "yellow");
        // The handler is attached only after the button exists. It fires for any button, so it
        // checks which one was clicked.
        Controls.ButtonClicked += knopgeklikt;
        TextWindow.PauseIfVisible();
        
        SmallBasicApplication.EndProgram();
    }
    // start van de subroutine knopgeklikt
    internal static void knopgeklikt()
    {
        // lees de tekst van de laast aangeklikte knop
        a = Controls.LastClickedButton;
        // Compares the clicked button's name with the one returned when the button was created.
        if (terug == a)
        {
            // start het startmenu
            LDProcess.Start(((("c:"+@"\")+"sparringpartner")+@"\")+"start.exe", "");
            
            // hier wordt het programma beeindigd. 
            Program.End();
        }
    }
    // hier is het einde van de  subroutine knopgeklikt
    public _SmallBasicProgram()
    {
    }
}
