/*
 * Runs a Small Basic window that lists remote desktop connection files from a local data file and
 * starts mstsc on the chosen one. Main shows a splash, then init reads the command line, pings
 * three hosts, loads and unpacks the data file, builds the GUI and checks for updates. An update
 * is downloaded, checked by MD5, unzipped and the program relaunched; otherwise finishload reveals
 * the main screen. All state lives in static Primitive fields: gui holds two screens (gui[1] main,
 * gui[2] connection dialog), cgui says which is shown, and button events only record the click for
 * the runtime polling loop to act on. readargs must run before the pings, and initgui before
 * finishload, which selects a combo item.
 */
using Microsoft.SmallBasic.Library;
using LitDev;
using sbrestart;
using calmsbdlwrapper;

class _SmallBasicProgram
{
    /// <summary>
    /// Install target for unzipped updates, captured once at startup.
    /// </summary>
    static Primitive dir = Program.Directory;
    /// <summary>
    /// list, files and alt are filled by ddatafiles: list[i] is the display name for combo entry i,
    /// files[i] the .rdp file name beside the program, and alt maps a combo index to the index to
    /// fall back to.
    /// </summary>
    static Primitive list = "";
    static Primitive files = "";
    static Primitive alt = "";
	
	/// <summary>
	/// 1 means the main screen is shown, 2 the connection dialog; hidegui and showgui act on
	/// gui[cgui].
	/// </summary>
	static Primitive cgui = 0;
	/// <summary>
	/// Set by onbuttonclk and consumed by the runtime loop, which resets clkbutton to "False" after
	/// each handled click.
	/// </summary>
	static Primitive lastbutton = "";
	/// <summary>
	/// "True" while an mstsc process started by this program is believed to be running; the loop
	/// polls it.
	/// </summary>
	static Primitive isconnected = "";
	/// <summary>
	/// Set by ping1, ping2 and ping3 respectively; hasconnection gates starting a connection and
	/// hasconnection3 gates the update check.
	/// </summary>
	static Primitive hasconnection = "False";
	static Primitive hasconnection2 = "False";
	static Primitive hasconnection3 = "False";
	static Primitive clkbutton = "False";
	/// <summary>
	/// Process id returned by LDProcess.Start, or "-1" when the start failed.
	/// </summary>
	static Primitive process = 0;

	static Primitive website = "https://raw.githubusercontent.com/example-user/example-repo/updates/ccgsrdp.txt";
	static Primitive hasupdate = "False";
	/// <summary>
	/// Forward-slash form of the temp folder, used for download targets; other steps reach the same
	/// files through LDFile.TempFolder with backslashes.
	/// </summary>
	static Primitive tmpfolder = LDText.Replace(LDFile.TempFolder, "\\", "/");
	/// <summary>
	/// Defaults below may be overridden by readargs before any network or update step runs.
	/// </summary>
	static Primitive forceupdateinst = "False";
	static Primitive doping = "True";
	static Primitive indextoset = 1;
	static Primitive autostart = "False";
	static Primitive checkforupdates = "True";

	static Primitive crlf = Text.GetCharacter(13) + Text.GetCharacter(10);

	static Primitive splashimg;
	static Primitive splash;

    /// <summary>
    /// Startup, then hands control to runtime, which loops until Program.End is called.
    /// </summary>
    static void Main()
    {
		hasupdate = "False";
		
		GraphicsWindow.Show();
		GraphicsWindow.Title = "NOVA LORRERIO REMOTE DESKTOP LAUNCHER 1.5.0 LOADING...";
		LDCursors.Wait();
		LDUtilities.ShowErrors = "False";
		GraphicsWindow.CanResize = "False";
		GraphicsWindow.Top = 0;
		GraphicsWindow.Left = 0;
		LDGraphicsWindow.Icon = Program.Directory + "\\icon.ico";
		GraphicsWindow.Width = 500;
		GraphicsWindow.Height = 150;
		GraphicsWindow.BackgroundColor = "Gray";
		splashimg = ImageList.LoadImage(Program.Directory + "\\splash.png");
		splash = Shapes.AddImage(splashimg);
		// Z-order 7 keeps the splash above the progress bar and status text (both 5) until init
		// removes it.
		LDShapes.ZIndex(splash, 7);
		//main init
		init();
		LDCursors.Arrow();
		// data[3] is the minor version read from the data file, so the title ends in 1.5.<minor>.
		GraphicsWindow.Title = "NOVA LORRERIO REMOTE DESKTOP LAUNCHER 1.5." + data[3];
		runtime();
        TextWindow.PauseIfVisible();
    }
	static Primitive y;
	static Primitive tmparr;
	/// <summary>
	/// Builds the loading overlay, runs every startup step in order while advancing the progress
	/// bar, and either installs an update and relaunches or calls finishload.
	/// </summary>
	static void init()
	{
		GraphicsWindow.BrushColor = "Green";
		// The bar is as large as the 500x150 window, so it forms the loading background behind the
		// status text.
		pbar = LDControls.AddProgressBar(500, 150, "H");
		
		LDShapes.ZIndex(pbar, 5);
		GraphicsWindow.BrushColor = "Black";
		
		GraphicsWindow.FontSize = 16;
		tlod = Shapes.AddText("Intalizing...");
		Shapes.Move(tlod, 5, 65);
		LDShapes.ZIndex(tlod, 5);
		
		GraphicsWindow.Width = 500;
		GraphicsWindow.Height = 150;
		LDGraphicsWindow.SetActive();
		Program.Delay(50);
		
		//args
		readargs();
		
		LDShapes.ZIndex(splash, 0);
		Shapes.Remove(splash);
		
		// Half-transparent cover at z-order 3, shown over the main GUI whenever a loading or error
		// overlay is active.
		covshape = Shapes.AddRectangle(GraphicsWindow.Width, GraphicsWindow.Height);
		Shapes.SetOpacity(covshape, 45);
		LDShapes.ZIndex(covshape, 3);
		Shapes.HideShape(covshape);
		Shapes.SetText(tlod, "Checking connections...");
		ping1();
		LDControls.ProgressBarValue(pbar, 4);
		ping2();
		LDControls.ProgressBarValue(pbar, 6);
		ping3();
		LDControls.ProgressBarValue(pbar, 10);
		//load datafiles
		Shapes.SetText(tlod, "Loading data file...");
		readdatafiles();
		LDControls.ProgressBarValue(pbar, 20);
		ddatafiles();
		LDControls.ProgressBarValue(pbar, 50);
		//load gui
		Shapes.SetText(tlod, "Init GUI...");
		initgui();
		LDControls.ProgressBarValue(pbar, 90);
		//updates
		Shapes.SetText(tlod, "Checking for Updates...");
		// Skipped with -nu; hasupdate then stays "False" unless a manual update file was given.
		if (checkforupdates)
		{
			chkup();
		}
		LDControls.ProgressBarValue(pbar, 95);
		if (hasupdate || forceupdateinst)
		{
			Primitive caninstall = "True";
			LDControls.ProgressBarValue(pbar, 100);
			Shapes.SetText(tlod, "Preparing to Update...");
			LDControls.ProgressBarValue(pbar, 0);
			//download
			if (forceupdateinst)
			{
			}
			else
			{
				LDSound.Beep();
				Shapes.SetText(tlod, "Downloading Update...");
				upchk = SBDownloadExtension.downloadfile(updatlink, tmpfolder + "/ccgsrdpdata.zip");
				if (upchk == "false")
				{
					Shapes.SetText(tlod, "Update download failed...");
					LDControls.ProgressBarValue(pbar, 100);
					LDSound.Beep();
					Program.Delay(1000);
					// On failure the main GUI is still revealed, and caninstall blocks the install
					// step below.
					finishload();
					caninstall = "False";
				}
				else
				{
					LDControls.ProgressBarValue(pbar, 55);
					//checkhash
					LDSound.Beep();
					Shapes.SetText(tlod, "Checking Update Hash...");
					upchk = LDEncryption.MD5HashFile(LDFile.TempFolder + "\\ccgsrdpdata.zip");
					if (upchk != updathash)
					{
						Shapes.SetText(tlod, "Update hash invalid...");
						LDControls.ProgressBarValue(pbar, 100);
						LDSound.Beep();
						Program.Delay(1000);
						finishload();
						caninstall = "False";
					}
					else
					{
						LDControls.ProgressBarValue(pbar, 60);
					}
				}
			}
			if (caninstall)
			{
				//install
				LDSound.Beep();
				Shapes.SetText(tlod, "Extracting and Installing Update...");
				// An empty result from UnZip is treated as success; anything else aborts the
				// install.
				upchk = LDZip.UnZip(LDFile.TempFolder + "\\ccgsrdpdata.zip", dir);
				if (upchk != "")
				{
					LDSound.Beep();
					Shapes.SetText(tlod, "Update failed, manually downloading is recommended...");
					LDControls.ProgressBarValue(pbar, 100);
					Program.Delay(1000);
					finishload();
				}
				else
				{
					LDControls.ProgressBarValue(pbar, 85);
					// The update may carry a shortcut zip, which is unpacked into two places and
					// then deleted.
					LDZip.UnZip(dir + "\\ccgsrdpscut.zip", dir + "\\shortcuts");
					LDZip.UnZip(dir + "\\ccgsrdpscut.zip", "C:\\ccgsrdp-shortcuts");
					LDControls.ProgressBarValue(pbar, 99);
					//clean
					Shapes.SetText(tlod, "Cleaning Temporary files...");
					File.DeleteFile(LDFile.TempFolder + "\\ccgsrdpdata.zip");
					File.DeleteFile(dir + "\\ccgsrdpscut.zip");
					LDControls.ProgressBarValue(pbar, 100);
					//final
					Shapes.SetText(tlod, "Update installaition finished!!!");
					LDControls.ProgressBarValue(pbar, 100);
					LDSound.Beep();
					// The new instance gets the argument "restarted", which contains none of
					// readargs' keys, so it starts with default options.
					SBRelaunchExtension.relaunchprogram("restarted");
					Program.End();
				}
			}
		}
		else
		{
			Shapes.SetText(tlod, "Finish load...");
			finishload();
			LDControls.ProgressBarValue(pbar, 100);
		}
		LDGraphicsWindow.SetActive();
	}
	/// <summary>
	/// Reveals the main screen: selects the startup entry, hooks the click and error events, hides
	/// the overlay and resets its text for later use.
	/// </summary>
	static void finishload()
	{
		isconnected = "False";
		// indextoset is 1 unless -i=N gave a positive number.
		LDControls.ComboBoxSelect(gui[1][2], indextoset);
		Controls.ButtonClicked += onbuttonclk;
		LDEvents.Error += onerror;
		
		GraphicsWindow.Height = 150;
		
		Shapes.HideShape(covshape);
		Shapes.HideShape(tlod);
		Shapes.HideShape(pbar);
		
		Shapes.SetText(tlod, "Checking Connections...");
	}
	/// <summary>
	/// Only records the click; the runtime loop notices it on its next pass, within about 150 ms.
	/// </summary>
	static void onbuttonclk()
	{
		lastbutton = Controls.LastClickedButton;
		clkbutton = "True";
	}
	static Primitive gui;
	static Primitive start;
	static Primitive help;
	static Primitive about;
	static Primitive exit;
	static Primitive butupchk;
	
	static Primitive upchk;
	static Primitive updatlink;
	static Primitive updathash;
	
	static Primitive licbut;
	static Primitive close;
	static Primitive yes;
	static Primitive no;
	
	static Primitive cprocesses;
	/// <summary>
	/// Creates both screens and stores their shapes in gui; the dialog shapes start hidden.
	/// </summary>
	static void initgui()
	{
		// Closing the window is routed through onclosetry instead of ending the program directly.
		LDGraphicsWindow.ExitOnClose = "False";
		LDGraphicsWindow.Closing += onclosetry;
		//gui2
		GraphicsWindow.FontSize = 32;
		// Nested SetArrayValue sets gui[1][1] to the new shape: it updates the inner array gui[1],
		// then stores that back into gui.
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddText("Select Connection:"), gui[1], 1), gui, 1);
		Shapes.Move(gui[1][1], 50, 15);
		GraphicsWindow.FontSize = 16;
		// The combo box is filled from list, so ddatafiles must have run first.
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(LDControls.AddComboBox(list, 700, 150), gui[1], 2), gui, 1);
		Shapes.Move(gui[1][2], 50, 65);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("Start", 50, 100), gui[1], 3), gui, 1);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("Help", 380, 100), gui[1], 4), gui, 1);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("About", 530, 100), gui[1], 5), gui, 1);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("Exit", 710, 100), gui[1], 6), gui, 1);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("Check For Updates", 160, 100), gui[1], 7), gui, 1);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("License", 440, 100), gui[1], 8), gui, 1);
		// These aliases are what runtime compares against lastbutton.
		start = gui[1][3];
		help = gui[1][4];
		about = gui[1][5];
		exit = gui[1][6];
		butupchk = gui[1][7];
		licbut = gui[1][8];
		// Item numbers 1 to 8 in gui[1] are contiguous, which hidegui and showgui rely on when
		// counting items.
		cgui = 1;
		//progress
		LDControls.ProgressBarValue(pbar, 70);
		//gui3
		GraphicsWindow.BrushColor = "Black";
		GraphicsWindow.FontSize = 16;
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddText("%null%"), gui[2], 1), gui, 2);
		Shapes.Move(gui[2][1], 15, 15);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("Close", 15, 100), gui[2], 2), gui, 2);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("Yes", 275, 100), gui[2], 3), gui, 2);
		gui = Primitive.SetArrayValue(Primitive.SetArrayValue(Controls.AddButton("No", 325, 100), gui[2], 4), gui, 2);
		close = gui[2][2];
		yes = gui[2][3];
		no = gui[2][4];
		// The dialog stays hidden until runtime switches cgui to 2.
		Shapes.HideShape(gui[2][1]);
		Shapes.HideShape(gui[2][2]);
		Shapes.HideShape(gui[2][3]);
		Shapes.HideShape(gui[2][4]);
		//finish
		LDControls.ProgressBarValue(pbar, 90);
	}
	/// <summary>
	/// Hides every shape of the current screen; callers run it before changing cgui so the old
	/// screen disappears.
	/// </summary>
	static void hidegui()
	{
		for (y = 1; y <= Array.GetItemCount(gui[cgui]); y += 1)
		{
			Shapes.HideShape(gui[cgui][y]);
		}
	}
	/// <summary>
	/// Sizes the window for the screen chosen by cgui (800x150 main, 365x140 dialog) and shows all
	/// its shapes.
	/// </summary>
	static void showgui()
	{
		if (cgui == 1)
		{
			GraphicsWindow.Height = 150;
			GraphicsWindow.Width = 800;
		}
		else
		{
			GraphicsWindow.Height = 140;
			GraphicsWindow.Width = 365;
		}
		for (y = 1; y <= Array.GetItemCount(gui[cgui]); y += 1)
		{
			Shapes.ShowShape(gui[cgui][y]);
		}
	}
	/// <summary>
	/// Main loop: handles one pending autostart, then the last clicked button, then watches the
	/// running mstsc process, sleeping between passes.
	/// </summary>
	static void runtime()
	{
		hidegui();
		cgui = 1;
		showgui();
		while (true)
		{
			//autorun
			if (autostart)
			{
				autostart = "False";
				LDControls.ProgressBarValue(pbar, 0);
				GraphicsWindow.Height = 150;
				GraphicsWindow.Width = 500;
				Shapes.ShowShape(covshape);
				Shapes.ShowShape(tlod);
				Shapes.ShowShape(pbar);
				Shapes.SetText(tlod, "Checking Connections...");
				ping1();
				LDControls.ProgressBarValue(pbar, 100);
				Shapes.HideShape(covshape);
				Shapes.HideShape(tlod);
				Shapes.HideShape(pbar);
				if (hasconnection)
				{
					//do connect
					hidegui();
					cgui = 2;
					showgui();
					isconnected = "True";
					Shapes.SetText(gui[2][1], "Remote Connection Started...");
					Shapes.HideShape(gui[2][3]);
					Shapes.HideShape(gui[2][4]);
					// The selected combo index picks the file name; e.g. index 2 with files[2]
					// "b.rdp" passes the quoted path <program folder>\b.rdp to mstsc.
					process = LDProcess.Start("C:\\WINDOWS\\system32\\mstsc.exe", "\"" + Program.Directory + "\\" + files[LDControls.ComboBoxGetSelected(gui[1][2])] + "\"");
					// On failure the dialog is left and the main screen shown again.
					if (process == "-1")
					{
						isconnected = "False";
						LDSound.Beep();
						Program.Delay(1000);
						LDSound.Beep();
						GraphicsWindow.ShowMessage("Could not start MSTSC (Microsoft Terminal Service Client), Error code 2.", GraphicsWindow.Title);
						hidegui();
						cgui = 1;
						showgui();
					}
				}
				else
				{
					hidegui();
					cgui = 1;
					showgui();
				}
			}
			//other
			if (clkbutton)
			{
				// Buttons are matched by the shape names stored in initgui; at most one branch
				// runs per click.
				if (lastbutton == exit)
				{
					Program.End();
				}
				else if (lastbutton == about)
				{
					LDSound.Beep();
					GraphicsWindow.ShowMessage("About " + GraphicsWindow.Title + " on winx86 using .net framework 4.5, Created by Sample Author (Independant developer)." + crlf + "Program Distribution - GNU GENERAL PUBLIC LICENSE Version 3, June 2007." + crlf + "(c) Sample Author 2013-2021 (I allow Distribution(IaD))" + crlf + "Contact at: contact@author.example", GraphicsWindow.Title);
				}
				else if (lastbutton == help)
				{
					chk = LDProcess.Start("C:\\Program Files\\Internet Explorer\\iexplore.exe", data[5]);
					if (chk == "-1")
					{
						LDSound.Beep();
						GraphicsWindow.ShowMessage("Could not start IE, Error code 3.", GraphicsWindow.Title);
					}
				}
				else if (lastbutton == start)
				{
					//start proc
					LDControls.ProgressBarValue(pbar, 0);
					GraphicsWindow.Height = 150;
					GraphicsWindow.Width = 500;
					Shapes.ShowShape(covshape);
					Shapes.ShowShape(tlod);
					Shapes.ShowShape(pbar);
					Shapes.SetText(tlod, "Checking Connections...");
					ping1();
					LDControls.ProgressBarValue(pbar, 100);
					Shapes.HideShape(covshape);
					Shapes.HideShape(tlod);
					Shapes.HideShape(pbar);
					if (hasconnection)
					{
						//do connect
						hidegui();
						cgui = 2;
						showgui();
						isconnected = "True";
						Shapes.SetText(gui[2][1], "Remote Connection Started...");
						Shapes.HideShape(gui[2][3]);
						Shapes.HideShape(gui[2][4]);
						process = LDProcess.Start("C:\\WINDOWS\\system32\\mstsc.exe", "\"" + Program.Directory + "\\" + files[LDControls.ComboBoxGetSelected(gui[1][2])] + "\"");
						if (process == "-1")
						{
							isconnected = "False";
							LDSound.Beep();
							Program.Delay(1000);
							LDSound.Beep();
							GraphicsWindow.ShowMessage("Could not start MSTSC (Microsoft Terminal Service Client), Error code 2.", GraphicsWindow.Title);
							hidegui();
							cgui = 1;
							showgui();
						}
					}
					else
					{
						hidegui();
						cgui = 1;
						showgui();
					}
				}
				else if (lastbutton == close)
				{
					//endc
					if (isconnected)
					{
						chk = LDProcess.Stop(process);
						if (chk != "True")
						{
							LDSound.Beep();
							GraphicsWindow.ShowMessage("Could not stop MSTSC (Microsoft Terminal Service Client), Error code 4.", GraphicsWindow.Title);
						}
						isconnected = "False";
						Shapes.SetText(gui[2][1], "Did Remote Desktop Connection Work?");
						Shapes.ShowShape(gui[2][3]);
						Shapes.ShowShape(gui[2][4]);
					}
					else
					{
						hidegui();
						cgui = 1;
						showgui();
					}
				}
				else if (lastbutton == no)
				{
					// No switches the combo to the alternative entry; e.g. with alt line "1=2;",
					// answering No while entry 1 is selected selects entry 2.
					LDControls.ComboBoxSelect(gui[1][2], alt[LDControls.ComboBoxGetSelected(gui[1][2])]);
					hidegui();
					cgui = 1;
					showgui();
				}
				else if (lastbutton == yes)
				{
					hidegui();
					cgui = 1;
					showgui();
				}
				else if (lastbutton == butupchk)
				{
					// Same download, hash, unzip and relaunch sequence as init, without the
					// forced-file path.
					LDControls.ProgressBarValue(pbar, 0);
					GraphicsWindow.Height = 150;
					GraphicsWindow.Width = 500;
					Shapes.ShowShape(covshape);
					Shapes.ShowShape(tlod);
					Shapes.ShowShape(pbar);
					Shapes.SetText(tlod, "Checking for Updates...");
					chkup();
					LDControls.ProgressBarValue(pbar, 100);
					if (hasupdate)
					{
						LDControls.ProgressBarValue(pbar, 100);
						Shapes.SetText(tlod, "Preparing to Update...");
						LDControls.ProgressBarValue(pbar, 0);
						//download
						LDSound.Beep();
						Shapes.SetText(tlod, "Downloading Update...");
						upchk = SBDownloadExtension.downloadfile(updatlink, tmpfolder + "/ccgsrdpdata.zip");
						if (upchk == "false")
						{
							Shapes.SetText(tlod, "Update download failed...");
							LDControls.ProgressBarValue(pbar, 100);
							LDSound.Beep();
							Program.Delay(1000);
							finishload();
						}
						else
						{
							LDControls.ProgressBarValue(pbar, 55);
							//checkhash
							LDSound.Beep();
							Shapes.SetText(tlod, "Checking Update Hash...");
							upchk = LDEncryption.MD5HashFile(LDFile.TempFolder + "\\ccgsrdpdata.zip");
							if (upchk != updathash)
							{
								Shapes.SetText(tlod, "Update hash invalid...");
								LDControls.ProgressBarValue(pbar, 100);
								LDSound.Beep();
								Program.Delay(1000);
								finishload();
							}
							else
							{
								LDControls.ProgressBarValue(pbar, 60);
								//install
								Shapes.SetText(tlod, "Extracting and Installing Update...");
								LDSound.Beep();
								upchk = LDZip.UnZip(LDFile.TempFolder + "\\ccgsrdpdata.zip", dir);
								if (upchk != "")
								{
									Shapes.SetText(tlod, "Update failed, manually downloading is recommended...");
									LDControls.ProgressBarValue(pbar, 100);
									LDSound.Beep();
									Program.Delay(1000);
									finishload();
								}
								else
								{
									LDControls.ProgressBarValue(pbar, 85);
									LDZip.UnZip(dir + "\\ccgsrdpscut.zip", dir + "\\shortcuts");
									LDZip.UnZip(dir + "\\ccgsrdpscut.zip", "C:\\ccgsrdp-shortcuts");
									LDControls.ProgressBarValue(pbar, 99);
									//clean
									Shapes.SetText(tlod, "Cleaning Temporary files...");
									File.DeleteFile(LDFile.TempFolder + "\\ccgsrdpdata.zip");
									File.DeleteFile(dir + "\\ccgsrdpscut.zip");
									LDControls.ProgressBarValue(pbar, 100);
									//final
									Shapes.SetText(tlod, "Update installaition finished!!!");
									LDControls.ProgressBarValue(pbar, 100);
									LDSound.Beep();
									SBRelaunchExtension.relaunchprogram("restarted");
									Program.End();
								}
							}
						}
					}
					// Reached only when no update was installed, since a successful install ends
					// the program.
					Shapes.HideShape(covshape);
					Shapes.HideShape(tlod);
					Shapes.HideShape(pbar);
					hidegui();
					cgui = 1;
					showgui();
				}
				else if (lastbutton == licbut)
				{
					chk = LDProcess.Start("C:\\Program Files\\Internet Explorer\\iexplore.exe", "https://www.gnu.org/licenses/gpl.txt");
					if (chk == "-1")
					{
						LDSound.Beep();
						GraphicsWindow.ShowMessage("Could not start IE, Error code 3.", GraphicsWindow.Title);
					}
				}
				clkbutton = "False";
			}
			//connected status
			if (isconnected)
			{
				// GetProcesses is keyed by process id, so an empty entry means mstsc has exited
				// and the dialog asks whether it worked.
				cprocesses = LDProcess.GetProcesses();
				if (cprocesses[process] == "")
				{
					//disconnected
					isconnected = "False";
					Shapes.SetText(gui[2][1], "Did Remote Desktop Connection Work?");
					Shapes.ShowShape(gui[2][3]);
					Shapes.ShowShape(gui[2][4]);
					LDGraphicsWindow.SetActive();
				}
				// Together with the delay below, a connected session is polled about every 500 ms.
				Program.Delay(350);
			}
			//repeat
			Program.Delay(150);
		}
	}
	/// <summary>
	/// Reports errors raised by LitDev calls (LDUtilities.ShowErrors is off) as a message box.
	/// </summary>
	static void onerror()
	{
		LDSound.Beep();
		GraphicsWindow.ShowMessage("LitDev Code Error(" + LDEvents.LastError + "), Error code 5.", GraphicsWindow.Title);
	}
	/// <summary>
	/// Always cancels the window close; on the dialog it behaves like the Close button, and on the
	/// main screen it ends the program.
	/// </summary>
	static void onclosetry()
	{
		LDGraphicsWindow.CancelClose = "True";
		if (cgui == 2)
		{
			if (isconnected)
			{
				chk = LDProcess.Stop(process);
				if (chk != "True")
				{
					LDSound.Beep();
					GraphicsWindow.ShowMessage("Could not stop MSTSC (Microsoft Terminal Service Client), Error code 4.", GraphicsWindow.Title);
				}
				isconnected = "False";
				Shapes.SetText(gui[2][1], "Did Remote Desktop Connection Work?");
				Shapes.ShowShape(gui[2][3]);
				Shapes.ShowShape(gui[2][4]);
				LDGraphicsWindow.SetActive();
			}
			else
			{
				hidegui();
				cgui = 1;
				showgui();
				LDGraphicsWindow.SetActive();
			}
		}
		else
		{
			Program.End();
		}
	}
	static void chkup()
	{
		ping3();
		hasupdate = "False";
		if (hasconnection3 && hasupdate == "False")
		{
			// Removes any earlier manifest before downloading a fresh one.
			File.DeleteFile(LDFile.TempFolder + "\\ccgsrdpup.txt");
			upchk = SBDownloadExtension.downloadfile(website, tmpfolder + "/ccgsrdpup.txt");
			if (upchk)
			{
				if (data[3] < File.ReadLine(LDFile.TempFolder + "\\ccgsrdpup.txt", 1))
				{
					updathash = File.ReadLine(LDFile.TempFolder + "\\ccgsrdpup.txt", 2);
					updatlink = File.ReadLine(LDFile.TempFolder + "\\ccgsrdpup.txt", 3);
					hasupdate = "True";
					Shapes.SetText(tlod, "Update avalible!");
					LDSound.Beep();
					Program.Delay(1000);
				}
				else
				{
					hasupdate = "False";
				}
			}
			else
			{
				hasupdate = "False";
			}
		}
		// The failure message appears only when the ping failed, not when the manifest showed no
		// newer version.
		if (hasupdate == "False" && hasconnection3 == "False")
		{
			hasupdate = "False";
			Shapes.SetText(tlod, "Failed to check for updates!");
			Program.Delay(1000);
		}
	}
	static Primitive i;
	static Primitive carg;
	static Primitive cargnom;
	static Primitive cargdat;
	static Primitive hasargdat;
	static Primitive chkcop;
	/// <summary>
	/// Parses each argument as name or name=value and sets startup options; names are matched by
	/// containment, and every test is checked, so one argument can set several options.
	/// </summary>
	static void readargs()
	{
		if (Program.ArgumentCount > 0)
		{
			for (i = 1; i <= Program.ArgumentCount; i += 1)
			{
				carg = Program.GetArgument(i);
				if (Text.IsSubText(carg, "="))
				{
					// Example "-i=3": the "=" is at position 3, so cargnom becomes "-i" and
					// cargdat "3".
					cargnom = Text.GetSubText(carg, 1, Text.GetIndexOf(carg, "=") - 1);
					cargdat = Text.GetSubTextToEnd(carg, Text.GetIndexOf(carg, "=") + 1);
					hasargdat = "True";
				}
				else
				{
					cargnom = carg;
					cargdat = "";
					hasargdat = "False";
				}
				
				// The switch options apply only when no "=value" was given; later arguments
				// override earlier ones.
				if ((Text.IsSubText(cargnom, "nu") || Text.IsSubText(cargnom, "noupdates")) && hasargdat != "True")
				{
						checkforupdates = "False";
				}
				
				if ((Text.IsSubText(cargnom, "hu") || Text.IsSubText(cargnom, "haveupdates")) && hasargdat != "True")
				{
						checkforupdates = "True";
				}
				
				if ((Text.IsSubText(cargnom, "np") || Text.IsSubText(cargnom, "noping")) && hasargdat != "True")
				{
					doping = "False";
				}
				
				if ((Text.IsSubText(cargnom, "hp") || Text.IsSubText(cargnom, "haveping")) && hasargdat != "True")
				{
					doping = "True";
				}
				
				if ((Text.IsSubText(cargnom, "as") || Text.IsSubText(cargnom, "autostart")) && hasargdat != "True")
				{
						autostart = "True";
				}
				
				// Accepted only with a value that is a number greater than 0.
				if ((Text.IsSubText(cargnom, "i") || Text.IsSubText(cargnom, "index")) && hasargdat)
				{
					if (LDUtilities.IsNumber(cargdat))
					{
						if (cargdat > 0)
						{
							indextoset = cargdat;
						}
					}
				}
				
				if ((Text.IsSubText(cargnom, "u") || Text.IsSubText(cargnom, "update")) && hasargdat)
				{
					if (LDFile.Exists(cargdat))
					{
						// Copies the given zip to the temp path that init installs from; only a
						// "SUCCESS" result marks the forced install.
						chkcop = File.CopyFile(cargdat, tmpfolder + "/ccgsrdpdata.zip");
						if (chkcop == "SUCCESS")
						{
							forceupdateinst = "True";
						}
					}
				}
				
				if (Text.IsSubText(cargnom, "h") || Text.IsSubText(cargnom, "?") || Text.IsSubText(cargnom, "help"))
				{
					GraphicsWindow.ShowMessage(
					"Command Line Help: " + crlf +
					"This help message: -h, -?, -help" + crlf +
					"No startup updating: -nu, -noupdates" + crlf +
					"Have startup updating: -hu, -haveupdates" + crlf +
					"No ping checks: -np, -noping" + crlf +
					"Have ping checks: -hp, -haveping" + crlf +
					"Autostart selected connection: -as, -autostart" + crlf +
					"Select startup connection index: -i=%index%, -index%index%" + crlf +
					"Manual update file: -u=%updatefilepath%, -update=%updatefilepath%", GraphicsWindow.Title);
				}
			}
		}
	}
	static Primitive pbar;
	static Primitive covshape;
	static Primitive tlod;
	static Primitive data;
	static void readdatafiles()
	{
		data[1] = File.ReadLine(Program.Directory + "\\data.txt", 3);
		if (data[1] == "")
		{
			// Default array gives one combo entry named "NO DATA".
			data[1] = "NO DATA=.rdp;";
		}
			
		else if (Array.IsArray(data[1]) != "True")
		{
			data[1] = File.ReadLine(Program.Directory + "\\data", 3);
			if (data[1] == "")
			{
				data[1] = "NO DATA=.rdp;";
			}
			else if (Array.IsArray(data[1]) != "True")
			{
				Shapes.ShowShape(covshape);
				LDCursors.Invalid();
				Shapes.SetText(tlod, "Ending... No data data file detected! Error code 6a");
				LDControls.ProgressBarValue(pbar, 100);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.End();
			}
		}

		data[2] = File.ReadLine(Program.Directory + "\\data.txt", 4);
		if (data[2] == "")
		{
			// Default alternative array maps 0 to 0, so no entry has a fallback.
			data[2] = "0=0;";
		}
		else if (Array.IsArray(data[2]) != "True")
		{
			data[2] = File.ReadLine(Program.Directory + "\\data", 4);
			if (data[2] == "")
			{
				data[2] = "0=0;";
			}
			else if (Array.IsArray(data[2]) != "True")
			{
				Shapes.ShowShape(covshape);
				LDCursors.Invalid();
				Shapes.SetText(tlod, "Ending... No alt data in data data file detected! Error code 6b");
				LDControls.ProgressBarValue(pbar, 100);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.End();
			}
		}

		data[3] = File.ReadLine(Program.Directory + "\\data.txt", 1);
		if (data[3] == "")
		{
			data[3] = 0;
		}
		else if (LDUtilities.IsNumber(data[3]) != "True")
		{
			data[3] = File.ReadLine(Program.Directory + "\\data", 1);
			if (data[3] == "")
			{
				data[3] = 0;
			}
			else if (LDUtilities.IsNumber(data[3]) != "True")
			{
				Shapes.ShowShape(covshape);
				LDCursors.Invalid();
				Shapes.SetText(tlod, "Ending... No version data in data data file detected! Error code 6c");
				LDControls.ProgressBarValue(pbar, 100);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.End();
			}
		}

		data[4] = File.ReadLine(Program.Directory + "\\data.txt", 2);
		if (data[4] == "")
		{
			data[4] = 0;
		}
		else if (LDUtilities.IsNumber(data[4]) != "True")
		{
			data[4] = File.ReadLine(Program.Directory + "\\data", 2);
			if (data[4] == "")
			{
				data[4] = 0;
			}
			else if (LDUtilities.IsNumber(data[4]) != "True")
			{
				Shapes.ShowShape(covshape);
				LDCursors.Invalid();
				Shapes.SetText(tlod, "Ending... No minimum version data in data data file detected! Error code 6d");
				LDControls.ProgressBarValue(pbar, 100);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				Program.End();
			}
		}

		data[5] = File.ReadLine(Program.Directory + "\\data.txt", 5);
		if (data[5] == "")
		{
			data[5] = File.ReadLine(Program.Directory + "\\data", 5);
			if (data[5] == "")
			{
				data[5] = "https://www.youtube.com/playlist?playnext=1&list=PLAYLIST_ID";
			}
		}
		// A minimum version above 1.5 means this launcher is too old: the help address is opened
		// and the program ends.
		if (data[4] > 1.5)
		{
			Shapes.SetText(tlod, "Ending... Update Found...");
			LDControls.ProgressBarValue(pbar, 100);
			LDSound.Beep();
			GraphicsWindow.ShowMessage("An Update Is Available: " + data[4] + "." + Text.GetCharacter(13) + Text.GetCharacter(10) + "The browser will now be launched with the youtube playlist and the program will now end.", GraphicsWindow.Title);
			chk = LDProcess.Start("C:\\Program Files\\Internet Explorer\\iexplore.exe", data[5]);
			if (chk == "-1")
			{
				LDSound.Beep();
				GraphicsWindow.ShowMessage("Could not start IE, Error code 3.", GraphicsWindow.Title);
			}
			Program.End();
		}
		GraphicsWindow.Title = "NOVA LORRERIO REMOTE DESKTOP LAUNCHER 1.5." + data[3] + " LOADING...";
	}

	static Primitive chk;
	static Primitive aper;
	static Primitive cper;
	/// <summary>
	/// Splits data[1] into display names and file names, moving the progress bar from 20 towards
	/// 40.
	/// </summary>
	static void ddatafiles()
	{
		tmparr = Array.GetAllIndices(data[1]);
		// Step of 20/count; e.g. 4 entries give steps of 5, so the bar reads 25, 30, 35 and 40.
		aper = 1 / (Array.GetItemCount(data[1]) / 20);
		cper = 20;
		for (i = 1; i <= Array.GetItemCount(data[1]); i += 1)
		{
			// An entry "Office=office.rdp;" gives list[i] "Office" and files[i] "office.rdp", in
			// GetAllIndices order.
			list[i] = tmparr[i];
			files[i] = data[1][tmparr[i]];
			cper += aper;
			LDControls.ProgressBarValue(pbar, cper);
		}
		alt = data[2];
		LDControls.ProgressBarValue(pbar, 50);
	}
	/// <summary>
	/// With pinging enabled, a negative reply within the 5000 ms timeout means the host is
	/// unreachable; with -np the connection is assumed present.
	/// </summary>
	static void ping1()
	{
		
		if (doping)
		{
			chk = LDNetwork.Ping("portal.remote.example", 5000);
			if (chk < 0)
			{
				Shapes.ShowShape(covshape);
				Shapes.SetText(tlod, "No connection! Error code 1a");
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				hasconnection = "False";
			}
			else
			{
				hasconnection = "True";
			}
		}
		else
		{
			hasconnection = "True";
		}
	}
	/// <summary>
	/// Same check as ping1 for the second host, storing the result in hasconnection2.
	/// </summary>
	static void ping2()
	{
		if (doping)
		{
			chk = LDNetwork.Ping("www.youtube.com", 5000);
			if (chk < 0)
			{
				Shapes.ShowShape(covshape);
				Shapes.SetText(tlod, "No connection! Error code 1b");
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				hasconnection2 = "False";
			}
			else
			{
				hasconnection2 = "True";
			}
		}
		else
		{
			hasconnection2 = "True";
		}
	}
	/// <summary>
	/// Same check for the update host; chkup relies on hasconnection3 being set here.
	/// </summary>
	static void ping3()
	{
		if (doping)
		{
			chk = LDNetwork.Ping("raw.githubusercontent.com", 5000);
			if (chk < 0)
			{
				Shapes.ShowShape(covshape);
				Shapes.SetText(tlod, "No connection! Error code 1e");
				LDSound.Beep();
				Program.Delay(1000);
				LDSound.Beep();
				hasconnection3 = "False";
			}
			else
			{
				hasconnection3 = "True";
			}
		}
		else
		{
			hasconnection3 = "True";
		}
	}
}
