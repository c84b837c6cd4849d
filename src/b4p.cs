/*
 * Runs a 4×4 tile-matching memory game on Windows Forms controls wrapped by the Dbasic
 * enhanced-control classes. Main builds the class. Its constructor registers each sub in htSubs
 * and creates the forms, labels, text boxes, tiles and menus (initialize), allocates the game
 * arrays (_globals), deals a shuffled board (__main_app_start) and then runs the message loop on
 * shownForm. Each tile's click sub passes its row, column and tile number to __main_click, which
 * keeps the pair state in shared string fields and calls __main_print_img to swap tile bitmaps.
 * Game numbers are held as strings, parsed with a fixed en-US culture, and an empty string counts
 * as zero.
 */
using System;
using System.IO;
using Dbasic;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Collections;
using Dbasic.EnhancedControls;
using Dbasic.Streams;
using System.Text;

namespace Dbasic {
	public class b4p {
		/// <summary>
		/// Shared culture for all number parsing and formatting below. en-US with user overrides
		/// turned off keeps '.' as the decimal separator whatever the device locale, so strings
		/// such as "1" and "16" parse and format the same everywhere.
		/// </summary>
		public static System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("en-US", false);
		public Color transColor = Color.Violet;
		public SolidBrush foreBrush = new SolidBrush(Color.Violet);
		/// <summary>
		/// Name-to-delegate table filled by initialize, with each sub's name string as the key;
		/// Hashtable.Add throws on a repeated key, so the table can be filled only once.
		/// </summary>
		public Hashtable htSubs = new Hashtable();
		/// <summary>
		/// Each control created in initialize, plus __main_flb, keyed by its name. CloseProgram
		/// walks this table to close forms, stop timers and dispose entries, then empties it.
		/// </summary>
		public Hashtable htControls = new Hashtable();
		public ASCIIEncoding ae = new ASCIIEncoding();
		public String sender = "";
		/// <summary>
		/// Open streams by key; CloseProgram casts every value to IStream, closes it and clears the
		/// table.
		/// </summary>
		public Hashtable htStreams = new Hashtable();
		public CEnhancedForm mainForm, shownForm;
		public CEnhancedObject CEnhancedObject;
		public System.Collections.CaseInsensitiveComparer caseNotCompare;
		public System.Collections.Comparer caseCompare;
		public CCompareNumbers numbersCompare;
		/// <summary>
		/// Set once the program is quitting, by CloseProgram or by a No answer in ShowError; while
		/// it is set, ShowError returns true without showing anything.
		/// </summary>
		public Boolean quitFlag = false;
		Dbasic.Other Other;
		String[] localVars;
		private System.Random rnd = new Random();
		public String dateFormat = "MM/dd/yyyy";
		public String timeFormat = "HH:mm";
		/// <summary>
		/// Directory of the running assembly, set in the constructor; tile faces are loaded from
		/// its Tiles\Default subfolder.
		/// </summary>
		public String b4pdir;
		/// <summary>
		/// "true" unless the assembly path carried the file prefix and the platform is not Windows
		/// CE.
		/// </summary>
		private String cPPC;
		public Thread tdRunning;
		public Exception lastError = null;
		String[] var__main_args;
		/// <summary>
		/// Start-up order matters: initialize must create the controls before __main_app_start
		/// touches them, and _globals must allocate __main_board, which __main_app_start fills
		/// without allocating it. Application.Run is reached only if shownForm is non-null once
		/// start-up returns; otherwise the constructor ends and Main returns. Any exception from
		/// these steps ends up in one message box.
		/// </summary>
		public b4p(String[] args) {
			try {
				CEnhancedObject = new CEnhancedObject(this);
				Other = new Dbasic.Other(this);
				tdRunning = Thread.CurrentThread;
				
				b4pdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase); 
				cPPC = "true";
				// When the directory text starts with "file:\", those 6 characters are removed, so
				// "file:\C:\Games" becomes "C:\Games". Only in that case can cPPC become "false".
				if (b4pdir.StartsWith("file:\\")) { 	b4pdir = b4pdir.Remove(0,6);
					if (Environment.OSVersion.Platform != PlatformID.WinCE) {
						cPPC = "false";
					}
				} 
				var__main_args = args;
				initialize();
				_globals();
				__main_app_start();
				if (shownForm != null) {Application.Run(shownForm);}
				
			}
			catch (System.Exception ex) {
				MessageBox.Show("Error loading program.\n" + ex.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				
			}

		}
		/// <summary>
		/// Signatures for the subs held in htSubs: each takes 0 to 3 string arguments and returns a
		/// string.
		/// </summary>
		public delegate String del0();
		public delegate String del1(String a);
		public delegate String del2(String a, String b);
		public delegate String del3(String a, String b, String c);
		/// <summary>
		/// Bound and counter pairs for the four board-filling loops in __main_app_start:
		/// localD0/localD1 serve row 0, localD2/localD3 row 1, localD4/localD5 row 2 and
		/// localD6/localD7 row 3.
		/// </summary>
		double localD0;
		double localD1;
		double localD2;
		double localD3;
		double localD4;
		double localD5;
		double localD6;
		double localD7;
		/// <summary>
		/// Binds a sub name to an event of the object registered under name. Objects implementing
		/// IEnhancedControl take the binding themselves; any other object, including null for an
		/// unknown name, is handed to CEnhancedObject together with its key.
		/// </summary>
		private void AddRuntimeEvent(String name, String eventName, String subName) {
			if (htControls[name] is IEnhancedControl) {( 	(IEnhancedControl) 	htControls[name]).AddRunTimeEvent(eventName, subName);
				
			}
			else {
CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
				
			}

		}
		/// <summary>
		/// Allocates the game arrays. __main_board gets its fixed 4×4 size only here, so this must
		/// run before __main_app_start writes into it. The other three arrays start empty and are
		/// replaced when a game is dealt.
		/// </summary>
		private String _globals() {
			__main_sortd = new String[0];
			__main_shuff = new String[0];
			__main_board = new String[4, 4];
			__main_oldclicks = new String[0];
			return "";
		}
		/// <summary>
		/// String equality in which "" and "0" count as equal in either order, so an unset value
		/// matches zero. Otherwise the match is exact and case-sensitive: "0" against "0.0" is
		/// false.
		/// </summary>
		public Boolean CompareEqual(String lSide, String rSide) {
			if ((lSide == "" && rSide == "0") || (lSide == "0" && rSide == "")) { 				return true;				
			}
			
			return (lSide == rSide);
		}
		/// <summary>
		/// Like CompareEqual, but the empty-equals-zero rule holds only when the left side is ""
		/// and the right side is "0"; ("0", "") is false. The game calls it with a literal on the
		/// right.
		/// </summary>
		public Boolean LCompareEqual(String lSide, String rSide) {
			if (lSide == "" && rSide == "0") { 				return true;				
			}
			
			return (lSide == rSide);
		}
		/// <summary>
		/// Mirror of LCompareEqual: only ("0", "") gets the special match, and ("", "0") falls
		/// through to exact equality, which is false.
		/// </summary>
		public Boolean RCompareEqual(String lSide, String rSide) {
			if (lSide == "0" && rSide == "") { 				return true;				
			}
			
			return (lSide == rSide);
		}
		/// <summary>
		/// Reports an exception from the named sub and asks whether to continue. Enabled timers in
		/// htControls are switched off first, so no timer sub runs while the box is open. On Yes
		/// only those timers are switched back on, which leaves timers that were already off
		/// unchanged. The method returns true when the program is quitting: either it was already
		/// quitting, in which case no box is shown, or the user chose No.
		/// </summary>
		public Boolean ShowError(Exception ex, String subName) {
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			if (quitFlag)  				return true;
			ArrayList timersToReturn = new ArrayList();
			Object obj;
			foreach (System.Collections.DictionaryEntry entry in htControls) {
				obj = entry.Value;
				if (obj is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer) obj).Enabled) {((System.Windows.Forms.Timer) obj).Enabled = false;
					timersToReturn.Add(obj);
				}
				
			}
			
			// A No answer sets quitFlag, so later errors return at once without a box. mainForm is
			// closed only when it has been assigned.
			if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.No) {
				quitFlag = true;
				if (mainForm != null) {mainForm.Close();
					
				}
				
				return true;
				
			}
			else {
foreach (System.Windows.Forms.Timer t in timersToReturn) {t.Enabled = true;
					
				}
				
				return false;
				
			}

		}
		/// <summary>
		/// Tears down program state in order: mark quitting, drop shownForm, clear htShemotAzamim
		/// when present, then close and forget every stream. For each control it then closes every
		/// form except mainForm, disables timers and disposes anything IDisposable.
		/// </summary>
		public void CloseProgram() {
			quitFlag = true;
			shownForm = null;
			if (CEnhancedObject.htShemotAzamim != null) {CEnhancedObject.htShemotAzamim.Clear();
				
			}
			
			foreach (System.Collections.DictionaryEntry entry in htStreams) {( 			(IStream) entry.Value).Close();
				
			}
			
			htStreams.Clear();
			Object obj;
			foreach (System.Collections.DictionaryEntry entry in htControls) {obj = entry.Value;
				if (obj is CEnhancedForm && obj != mainForm) {( 				(CEnhancedForm) obj).Close();
					
				}
				
				else if (obj is System.Windows.Forms.Timer) {( 				(System.Windows.Forms.Timer) obj).Enabled = false;
					
				}
				
				// Dispose errors are swallowed so that one failing control does not stop the rest
				// from being released.
				try {
					if (obj != null && obj is System.IDisposable) {( 					(System.IDisposable) obj).Dispose();
						
					}
					
					
				}
				catch (System.Exception) {
				}

			}
			
			// Cleared only after the loop, because changing a Hashtable while enumerating it
			// throws.
			htControls.Clear();
			GC.Collect();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		/// <summary>
		/// Entry point. The constructor does all the work, including the message loop, so the
		/// instance is not kept.
		/// </summary>
		private static void Main(String[] args) {
			new b4p(args);
		}
		CEnhancedForm __main_form2;
		CEnhancedLabel __main_label4;
		CEnhancedLabel __main_label3;
		CEnhancedImage __main_image17;
		/// <summary>
		/// A click on the full-size image on form2 closes form2.
		/// </summary>
		String __main_image17_click() {
			try {
				__main_form2.close();
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image17_click");
				return "";
			}

		}
		/// <summary>
		/// Game form, holding the 16 tiles, the move and found labels, two disabled text boxes and
		/// the Restart and Exit menus.
		/// </summary>
		CEnhancedForm __main_form1;
		CEnhancedLabel __main_label2;
		CEnhancedLabel __main_label1;
		CEnhancedTextBox __main_textbox2;
		CEnhancedTextBox __main_textbox1;
		CEnhancedImage __main_image16;
		/// <summary>
		/// Each tile sub passes its row, its column and its own number as strings. Tile n sits at
		/// row (n-1)/4+1 and column (n-1)%4+1, so tile 16 is row 4, column 4, which reads
		/// board[3,3].
		/// </summary>
		String __main_image16_click() {
			try {
				__main_click("4", "4", "16");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image16_click");
				return "";
			}

		}
		CEnhancedImage __main_image15;
		String __main_image15_click() {
			try {
				__main_click("4", "3", "15");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image15_click");
				return "";
			}

		}
		CEnhancedImage __main_image14;
		String __main_image14_click() {
			try {
				__main_click("4", "2", "14");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image14_click");
				return "";
			}

		}
		CEnhancedImage __main_image13;
		String __main_image13_click() {
			try {
				__main_click("4", "1", "13");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image13_click");
				return "";
			}

		}
		CEnhancedImage __main_image12;
		String __main_image12_click() {
			try {
				__main_click("3", "4", "12");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image12_click");
				return "";
			}

		}
		CEnhancedImage __main_image11;
		String __main_image11_click() {
			try {
				__main_click("3", "3", "11");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image11_click");
				return "";
			}

		}
		CEnhancedImage __main_image10;
		String __main_image10_click() {
			try {
				__main_click("3", "2", "10");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image10_click");
				return "";
			}

		}
		/// <summary>
		/// Row 3 starts here: tile 9 reads board[2,0], which the deal filled from shuff[8].
		/// </summary>
		CEnhancedImage __main_image9;
		String __main_image9_click() {
			try {
				__main_click("3", "1", "9");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image9_click");
				return "";
			}

		}
		CEnhancedImage __main_image8;
		String __main_image8_click() {
			try {
				__main_click("2", "4", "8");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image8_click");
				return "";
			}

		}
		CEnhancedImage __main_image7;
		String __main_image7_click() {
			try {
				__main_click("2", "3", "7");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image7_click");
				return "";
			}

		}
		CEnhancedImage __main_image6;
		String __main_image6_click() {
			try {
				__main_click("2", "2", "6");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image6_click");
				return "";
			}

		}
		CEnhancedImage __main_image5;
		String __main_image5_click() {
			try {
				__main_click("2", "1", "5");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image5_click");
				return "";
			}

		}
		CEnhancedImage __main_image4;
		String __main_image4_click() {
			try {
				__main_click("1", "4", "4");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image4_click");
				return "";
			}

		}
		CEnhancedImage __main_image3;
		String __main_image3_click() {
			try {
				__main_click("1", "3", "3");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image3_click");
				return "";
			}

		}
		CEnhancedImage __main_image2;
		String __main_image2_click() {
			try {
				__main_click("1", "2", "2");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image2_click");
				return "";
			}

		}
		CEnhancedImage __main_image1;
		String __main_image1_click() {
			try {
				__main_click("1", "1", "1");
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_image1_click");
				return "";
			}

		}
		CEnhancedMenu __main_menu1;
		/// <summary>
		/// Restart re-runs the whole deal. Counters, faces and board are reset, and the existing
		/// controls are reused instead of being created again.
		/// </summary>
		String __main_menu1_click() {
			try {
				__main_app_start();
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_menu1_click");
				return "";
			}

		}
		CEnhancedMenu __main_menu2;
		String __main_menu2_click() {
			try {
				__main_form1.close();
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_menu2_click");
				return "";
			}

		}
		/// <summary>
		/// Form helper created once in __main_app_start against Form2 and kept across restarts; it
		/// centres the text of label3 and label4.
		/// </summary>
		FormLib.FormLib __main_flb;
		/// <summary>
		/// Deck of 16 face file names, two of each of eight faces. The shuffle overwrites each
		/// drawn slot with "-".
		/// </summary>
		System.String[] __main_sortd;
		/// <summary>
		/// Shuffled deck in deal order; index r*4+c becomes board[r,c].
		/// </summary>
		System.String[] __main_shuff;
		/// <summary>
		/// Face file name for each cell, indexed by row then column, both zero-based. A matched
		/// cell is set to "-", and __main_click then ignores clicks on it.
		/// </summary>
		System.String[,] __main_board;
		/// <summary>
		/// Tile number of the last accepted click. Clicking that same tile again is ignored, so one
		/// tile cannot fill both halves of a pair.
		/// </summary>
		System.String __main_oldclick = "";
		/// <summary>
		/// Clicks so far in the current pair: "1" after the first click, and back to "0" once the
		/// second has been handled.
		/// </summary>
		System.String __main_cntr = "";
		/// <summary>
		/// Has two roles. During the shuffle it counts placed faces and ends at "16". Afterwards it
		/// holds the result of the last pair: "1" for a match, "0" for none. Only "0" makes the
		/// next first click turn the previous pair face down, so right after a deal nothing is
		/// flipped.
		/// </summary>
		System.String __main_ok = "";
		/// <summary>
		/// Pairs found so far; "8" means every tile is matched.
		/// </summary>
		System.String __main_succ = "";
		/// <summary>
		/// Eight slots describing the current pair. [0] and [1] are the zero-based row and column
		/// of the first click, [2] its face file and [3] its tile number; [4] to [7] hold the same
		/// for the second click.
		/// </summary>
		System.String[] __main_oldclicks;
		System.String __main_sticks = "";
		/// <summary>
		/// Random draw index in the shuffle and loop counter in the board fill, kept as a string.
		/// </summary>
		System.String __main_i = "";
		System.String __main_eticks = "";
		/// <summary>
		/// Face file under the tile being clicked.
		/// </summary>
		System.String __main_what = "";
		System.String __main_moves = "";
		/// <summary>
		/// Folder of the tile images, ending in a backslash so file names can be appended directly.
		/// </summary>
		System.String __main_path = "";
		/// <summary>
		/// Deals a new game, at start-up and again from Restart: register the form helper, reset
		/// counters and tile faces, shuffle the deck, lay it out on the board, then show both
		/// forms. Any failure is reported through ShowError and the sub returns an empty string.
		/// </summary>
		String __main_app_start() {
			String varB4XReturn;
			varB4XReturn = "";
			try {
				
				// Remove comes before Add because Hashtable.Add throws on a key that is already
				// present, which it is on every Restart; Remove on a missing key does nothing.
				htControls.Remove("__main_flb");
				if (__main_flb == null) {__main_flb = new FormLib.FormLib((System.Windows.Forms.Form) CEnhancedObject.GetControlStringOrRef("main", "Form2"), this);}
				htControls.Add("__main_flb", __main_flb);
				// Same guard for htShemotAzamim, whose key here is the helper object itself.
				if (!CEnhancedObject.htShemotAzamim.Contains(__main_flb)) {CEnhancedObject.htShemotAzamim.Add(__main_flb, "__main_flb");
					
				}
				
				__main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "label3"), __main_flb.alCenter);
				__main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "label4"), __main_flb.alCenter);
				__main_path = b4pdir + "\\Tiles\\Default\\";
				__main_cntr = "0";
				__main_succ = "0";
				__main_moves = "0";
				// All slots hold "0", so the first click's flip-back finds no tile numbered "0"
				// and changes nothing.
				__main_oldclicks = new string[] {"0", "0", "0", "0", "0", "0", "0", "0"};
				__main_oldclick = "";
				// Every tile goes face down with the common back image.
				__main_image1.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image2.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image3.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image4.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image5.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image6.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image7.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image8.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image9.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image10.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image11.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image12.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image13.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image14.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image15.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_image16.MyBitmap = Other.GetBitmapFromString(__main_path + "tile.jpg");
				__main_label1.Text = "Moves: 0";
				__main_label2.Text = "Found: 0";
				__main_sortd = new string[] {"t1.jpg", "t1.jpg", "t2.jpg", "t2.jpg", "t3.jpg", "t3.jpg", "t4.jpg", "t4.jpg", "t5.jpg", "t5.jpg", "t6.jpg", "t6.jpg", "t7.jpg", "t7.jpg", "t8.jpg", "t8.jpg"};
				__main_shuff = new string[] {"-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"};
				// ok counts placed faces. The loop draws random slots and keeps only those not yet
				// taken, so it ends after exactly 16 placements however many draws that needs.
				// Example: draws 3, 3, 7 give shuff[0]="t2.jpg"; the second 3 finds "-" and is
				// skipped; then shuff[1]="t4.jpg".
				__main_ok = "0";
				while ((__main_ok == "" ? 0d : double.Parse(__main_ok, cul)) <= 15) {
					// Next(0, 16) yields 0 to 15, one value per deck slot.
					__main_i = rnd.Next(0, 16).ToString(cul);
					if (!LCompareEqual(__main_sortd[ (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul))) ] ?? "", "-")) { 						__main_shuff[ (int) ((__main_ok == "" ? 0d : double.Parse(__main_ok, cul))) ] = __main_sortd[ (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul))) ] ?? ""; 						__main_sortd[ (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul))) ] = "-";
						__main_ok = ((__main_ok == "" ? 0d : double.Parse(__main_ok, cul)) + 1).ToString(cul);
					}
					
				}
				
				// The four loops copy shuff into the board four cells per row. Row 0 takes
				// shuff[0..3], and rows 1, 2 and 3 add offsets 4, 8 and 12. Each pass reads
				// __main_i, writes column i-1 and stores i+1 back. Starting from "1", the body
				// runs for 1 to 4 and stops once i becomes "5".
				__main_i = "1";
				localD0 = 4;
				localD1 = double.Parse(__main_i, cul);
				while (localD1 <= localD0) {
					__main_board[0, (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) - 1)] = __main_shuff[ (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) - 1) ] ?? "";
					localD1 = double.Parse(__main_i, cul);
					__main_i = ((localD1 = (localD1 + 1)).ToString(cul));
				}
				
				__main_i = "1";
				localD2 = 4;
				localD3 = double.Parse(__main_i, cul);
				while (localD3 <= localD2) {
					// Offset 4: for i=2 this writes board[1,1] from shuff[5].
					__main_board[1, (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) - 1)] = __main_shuff[ (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) + 4 - 1) ] ?? "";
					localD3 = double.Parse(__main_i, cul);
					__main_i = ((localD3 = (localD3 + 1)).ToString(cul));
				}
				
				__main_i = "1";
				localD4 = 4;
				localD5 = double.Parse(__main_i, cul);
				while (localD5 <= localD4) {
					__main_board[2, (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) - 1)] = __main_shuff[ (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) + 8 - 1) ] ?? "";
					localD5 = double.Parse(__main_i, cul);
					__main_i = ((localD5 = (localD5 + 1)).ToString(cul));
				}
				
				__main_i = "1";
				localD6 = 4;
				localD7 = double.Parse(__main_i, cul);
				while (localD7 <= localD6) {
					__main_board[3, (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) - 1)] = __main_shuff[ (int) ((__main_i == "" ? 0d : double.Parse(__main_i, cul)) + 12 - 1) ] ?? "";
					localD7 = double.Parse(__main_i, cul);
					__main_i = ((localD7 = (localD7 + 1)).ToString(cul));
				}
				
				// form1 is shown before form2; form2 carries the full-size image that closes on a
				// click.
				__main_form1.show();
				__main_form2.show();
				varB4XReturn = "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_app_start");
				varB4XReturn = "";
				
			}

			return varB4XReturn;
		}
		/// <summary>
		/// Handles a click on tile im at 1-based row x and column y. The first click of a pair
		/// turns the previous pair face down if it did not match, then records and shows its own
		/// tile. The second click records and shows its tile, counts a move and resets cntr to "0",
		/// so the scoring block runs in the same call.
		/// </summary>
		String __main_click(String __main_x, String __main_y, String __main_im) {
			String varB4XReturn;
			varB4XReturn = "";
			try {
				
				// Clicks on a matched cell ("-") or on the tile clicked just before are ignored
				// entirely: no count changes and oldclick stays as it was.
				if (!LCompareEqual(__main_board[ (int) ((__main_x == "" ? 0d : double.Parse(__main_x, cul)) - 1), (int) ((__main_y == "" ? 0d : double.Parse(__main_y, cul)) - 1) ] ?? "", "-") && !CompareEqual(__main_im, __main_oldclick)) {
					__main_what = __main_board[ (int) ((__main_x == "" ? 0d : double.Parse(__main_x, cul)) - 1), (int) ((__main_y == "" ? 0d : double.Parse(__main_y, cul)) - 1) ] ?? "";
					__main_cntr = ((__main_cntr == "" ? 0d : double.Parse(__main_cntr, cul)) + 1).ToString(cul);
					if (LCompareEqual(__main_cntr, "1")) {
						// The previous pair stays face up when it matched ("1"), and also right
						// after a deal, when ok holds "16".
						if (LCompareEqual(__main_ok, "0")) {
							__main_print_img(__main_oldclicks[ 3 ] ?? "", "tile.jpg");
							__main_print_img(__main_oldclicks[ 7 ] ?? "", "tile.jpg");
						}
						
						// A fresh pair record, so the second-click slots from the previous pair
						// cannot leak into this one.
						__main_oldclicks = new string[] {"0", "0", "0", "0", "0", "0", "0", "0"};
						__main_oldclicks[ 0 ] = ((__main_x == "" ? 0d : double.Parse(__main_x, cul)) - 1).ToString(cul);
						__main_oldclicks[ 1 ] = ((__main_y == "" ? 0d : double.Parse(__main_y, cul)) - 1).ToString(cul);
						__main_oldclicks[ 2 ] = __main_what;
						__main_oldclicks[ 3 ] = __main_im;
						__main_print_img(__main_im, __main_what);
					}
					
					// A separate if, not else-if: it is skipped on a first click because cntr is
					// then "1".
					if (LCompareEqual(__main_cntr, "2")) {
						__main_oldclicks[ 4 ] = ((__main_x == "" ? 0d : double.Parse(__main_x, cul)) - 1).ToString(cul);
						__main_oldclicks[ 5 ] = ((__main_y == "" ? 0d : double.Parse(__main_y, cul)) - 1).ToString(cul);
						__main_oldclicks[ 6 ] = __main_what;
						__main_oldclicks[ 7 ] = __main_im;
						__main_print_img(__main_im, __main_what);
						__main_cntr = "0";
						__main_moves = ((__main_moves == "" ? 0d : double.Parse(__main_moves, cul)) + 1).ToString(cul);
					}
					
					// Runs in the same call as the second click, because cntr was just set to "0".
					// Example: tiles 7 and 12 both showing "t3.jpg" add 1 to succ, set board[1,2]
					// and board[2,3] to "-" and set ok to "1", so both tiles stay face up.
					if (LCompareEqual(__main_cntr, "0")) {
						if (CompareEqual(__main_oldclicks[ 2 ] ?? "", __main_oldclicks[ 6 ] ?? "")) {
							__main_succ = ((__main_succ == "" ? 0d : double.Parse(__main_succ, cul)) + 1).ToString(cul);
							// oldclicks already hold zero-based indexes, so nothing is subtracted
							// here; null or "" parse as 0.
							__main_board[(int) (__main_oldclicks[ 0 ] == null ? 0d : double.Parse(__main_oldclicks[ 0 ] == "" ? "0" : __main_oldclicks[ 0 ], cul)), (int) (__main_oldclicks[ 1 ] == null ? 0d : double.Parse(__main_oldclicks[ 1 ] == "" ? "0" : __main_oldclicks[ 1 ], cul))] = "-";
							__main_board[(int) (__main_oldclicks[ 4 ] == null ? 0d : double.Parse(__main_oldclicks[ 4 ] == "" ? "0" : __main_oldclicks[ 4 ], cul)), (int) (__main_oldclicks[ 5 ] == null ? 0d : double.Parse(__main_oldclicks[ 5 ] == "" ? "0" : __main_oldclicks[ 5 ], cul))] = "-";
							__main_ok = "1";
						}
						else {
__main_ok = "0";
						}
						
						__main_label1.Text = "Moves: " + __main_moves;
						__main_label2.Text = "Found: " + __main_succ;
						// Eight pairs cover all 16 tiles, so succ "8" replaces the count with the
						// final text.
						if (LCompareEqual(__main_succ, "8")) {
__main_label2.Text = "Found: All!";
						}
						
					}
					
					// Set after every accepted click, first or second, so an immediate repeat
					// click on the same tile is ignored.
					__main_oldclick = __main_im;
				}
				
				varB4XReturn = "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_click");
				varB4XReturn = "";
				
			}

			return varB4XReturn;
		}
		/// <summary>
		/// Shows face file what1 on the tile numbered im1, from "1" to "16". Any other number,
		/// including the "0" in fresh oldclicks slots, matches no branch and changes nothing. An
		/// empty im1 also does nothing, because CompareEqual treats it as "0" and no tile has that
		/// number.
		/// </summary>
		String __main_print_img(String __main_im1, String __main_what1) {
			try {
				
				if (CompareEqual(__main_im1, "1")) {
__main_image1.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "2")) {
__main_image2.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "3")) {
__main_image3.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "4")) {
__main_image4.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "5")) {
__main_image5.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "6")) {
__main_image6.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "7")) {
__main_image7.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "8")) {
__main_image8.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "9")) {
__main_image9.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "10")) {
__main_image10.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "11")) {
__main_image11.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "12")) {
__main_image12.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "13")) {
__main_image13.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "14")) {
__main_image14.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "15")) {
__main_image15.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				if (CompareEqual(__main_im1, "16")) {
__main_image16.MyBitmap = Other.GetBitmapFromString(__main_path + __main_what1); 				}
				
				return "";
				
			}
			catch (System.Exception ex) {
				ShowError(ex, "__main_print_img");
				return "";
			}

		}
		
		/// <summary>
		/// Builds and registers all UI objects. It must run only once, since htSubs.Add and
		/// htControls.Add throw on repeated keys. Each control is given its name, added to its form
		/// and stored in htControls under that same name.
		/// </summary>
		private void initialize() {
			// Each sub is stored with the delegate matching its parameter count: __main_click
			// takes three strings, __main_print_img two and the rest none.
			htSubs.Add("__main_image17_click", new del0(__main_image17_click));
			htSubs.Add("__main_image16_click", new del0(__main_image16_click));
			htSubs.Add("__main_image15_click", new del0(__main_image15_click));
			htSubs.Add("__main_image14_click", new del0(__main_image14_click));
			htSubs.Add("__main_image13_click", new del0(__main_image13_click));
			htSubs.Add("__main_image12_click", new del0(__main_image12_click));
			htSubs.Add("__main_image11_click", new del0(__main_image11_click));
			htSubs.Add("__main_image10_click", new del0(__main_image10_click));
			htSubs.Add("__main_image9_click", new del0(__main_image9_click));
			htSubs.Add("__main_image8_click", new del0(__main_image8_click));
			htSubs.Add("__main_image7_click", new del0(__main_image7_click));
			htSubs.Add("__main_image6_click", new del0(__main_image6_click));
			htSubs.Add("__main_image5_click", new del0(__main_image5_click));
			htSubs.Add("__main_image4_click", new del0(__main_image4_click));
			htSubs.Add("__main_image3_click", new del0(__main_image3_click));
			htSubs.Add("__main_image2_click", new del0(__main_image2_click));
			htSubs.Add("__main_image1_click", new del0(__main_image1_click));
			htSubs.Add("__main_menu1_click", new del0(__main_menu1_click));
			htSubs.Add("__main_menu2_click", new del0(__main_menu2_click));
			htSubs.Add("__main_app_start", new del0(__main_app_start));
			htSubs.Add("__main_click", new del3(__main_click));
			htSubs.Add("__main_print_img", new del2(__main_print_img));
			
			__main_form2 = new CEnhancedForm(this);
			__main_form2.name = "__main_form2";
			__main_form2.Text = "Version 1.0";
			__main_form2.BackColor = Color.FromArgb(-2302756);
			// Paints the whole form in its back colour once, at creation.
			__main_form2.graphics.FillRectangle(new SolidBrush(__main_form2.BackColor), 0, 0, __main_form2.Width, __main_form2.Height);
			__main_form2.AddEvents();
			htControls.Add("__main_form2", __main_form2);
			
			__main_label4 = new CEnhancedLabel(this);
			__main_label4.name = "__main_label4";
			__main_label4.Left = 5;
			__main_label4.Top = 505;
			__main_label4.Width = 465;
			__main_label4.Height = 30;
			__main_label4.Text = "http://author.example";
			__main_label4.BackColor = Color.FromArgb(-1);
			__main_label4.ForeColor = Color.FromArgb(-16777216);
			__main_label4.Enabled = true;
			__main_label4.Visible = true;
			__main_label4.Font = new Font(__main_label4.Font.Name, 9.0f, __main_label4.Font.Style);
			__main_form2.Controls.Add(__main_label4);
			htControls.Add("__main_label4", __main_label4);
			
			__main_label3 = new CEnhancedLabel(this);
			__main_label3.name = "__main_label3";
			__main_label3.Left = 5;
			__main_label3.Top = 470;
			__main_label3.Width = 465;
			__main_label3.Height = 30;
			__main_label3.Text = "Copyright by Sample Studio";
			__main_label3.BackColor = Color.FromArgb(-1);
			__main_label3.ForeColor = Color.FromArgb(-16777216);
			__main_label3.Enabled = true;
			__main_label3.Visible = true;
			__main_label3.Font = new Font(__main_label3.Font.Name, 9.0f, __main_label3.Font.Style);
			__main_form2.Controls.Add(__main_label3);
			htControls.Add("__main_label3", __main_label3);
			
			// Full-form image on form2, loaded from an embedded resource; its click sub closes
			// form2.
			__main_image17 = new CEnhancedImage(this);
			__main_image17.name = "__main_image17";
			__main_image17.Left = 0;
			__main_image17.Top = 0;
			__main_image17.Width = 480;
			__main_image17.Height = 640;
			__main_image17.BackColor = Color.FromArgb(-657956);
			__main_image17.Enabled = true;
			__main_image17.Visible = true;
			__main_image17.MyImageMode = "cCenterImage";
			__main_image17.MyBitmap = Other.GetBitmapFromResource("b4p.SPLASH.jpg");
			__main_image17.AddEvents();
			__main_form2.Controls.Add(__main_image17);
			htControls.Add("__main_image17", __main_image17);
			
			__main_form1 = new CEnhancedForm(this);
			__main_form1.name = "__main_form1";
			__main_form1.Text = "Memory";
			__main_form1.BackColor = Color.FromArgb(-1);
			__main_form1.graphics.FillRectangle(new SolidBrush(__main_form1.BackColor), 0, 0, __main_form1.Width, __main_form1.Height);
			__main_form1.AddEvents();
			htControls.Add("__main_form1", __main_form1);
			
			__main_label2 = new CEnhancedLabel(this);
			__main_label2.name = "__main_label2";
			__main_label2.Left = 282;
			__main_label2.Top = 489;
			__main_label2.Width = 160;
			__main_label2.Height = 25;
			__main_label2.Text = "Found: 0";
			__main_label2.BackColor = Color.FromArgb(-1);
			__main_label2.ForeColor = Color.FromArgb(-16777216);
			__main_label2.Enabled = true;
			__main_label2.Visible = true;
			__main_label2.Font = new Font(__main_label2.Font.Name, 9.0f, __main_label2.Font.Style);
			__main_form1.Controls.Add(__main_label2);
			htControls.Add("__main_label2", __main_label2);
			
			__main_label1 = new CEnhancedLabel(this);
			__main_label1.name = "__main_label1";
			__main_label1.Left = 32;
			__main_label1.Top = 489;
			__main_label1.Width = 155;
			__main_label1.Height = 25;
			__main_label1.Text = "Moves: 0";
			__main_label1.BackColor = Color.FromArgb(-1);
			__main_label1.ForeColor = Color.FromArgb(-16777216);
			__main_label1.Enabled = true;
			__main_label1.Visible = true;
			__main_label1.Font = new Font(__main_label1.Font.Name, 9.0f, __main_label1.Font.Style);
			__main_form1.Controls.Add(__main_label1);
			htControls.Add("__main_label1", __main_label1);
			
			// Disabled text boxes placed almost exactly under label2 and label1, which carry the
			// game text.
			__main_textbox2 = new CEnhancedTextBox(this);
			__main_textbox2.name = "__main_textbox2";
			__main_textbox2.Left = 275;
			__main_textbox2.Top = 485;
			__main_textbox2.Width = 180;
			__main_textbox2.Height = 22;
			__main_textbox2.Text = "";
			__main_textbox2.BackColor = Color.FromArgb(-1);
			__main_textbox2.ForeColor = Color.FromArgb(-16777216);
			__main_textbox2.Enabled = false;
			__main_textbox2.Visible = true;
			__main_textbox2.Font = new Font(__main_textbox2.Font.Name, 9.0f, __main_textbox2.Font.Style);
			__main_textbox2.multiline = false;
			__main_textbox2.AddEvents();
			__main_form1.Controls.Add(__main_textbox2);
			htControls.Add("__main_textbox2", __main_textbox2);
			
			__main_textbox1 = new CEnhancedTextBox(this);
			__main_textbox1.name = "__main_textbox1";
			__main_textbox1.Left = 25;
			__main_textbox1.Top = 485;
			__main_textbox1.Width = 180;
			__main_textbox1.Height = 22;
			__main_textbox1.Text = "";
			__main_textbox1.BackColor = Color.FromArgb(-1);
			__main_textbox1.ForeColor = Color.FromArgb(-16777216);
			__main_textbox1.Enabled = false;
			__main_textbox1.Visible = true;
			__main_textbox1.Font = new Font(__main_textbox1.Font.Name, 9.0f, __main_textbox1.Font.Style);
			__main_textbox1.multiline = false;
			__main_textbox1.AddEvents();
			__main_form1.Controls.Add(__main_textbox1);
			htControls.Add("__main_textbox1", __main_textbox1);
			
			// Tiles are 100×100 on a 110-pixel pitch: columns at Left 25, 135, 245 and 355, rows
			// at Top 30, 140, 250 and 360. Tile 16 is the bottom-right one, matching its click
			// arguments ("4", "4").
			__main_image16 = new CEnhancedImage(this);
			__main_image16.name = "__main_image16";
			__main_image16.Left = 355;
			__main_image16.Top = 360;
			__main_image16.Width = 100;
			__main_image16.Height = 100;
			__main_image16.BackColor = Color.FromArgb(-657956);
			__main_image16.Enabled = true;
			__main_image16.Visible = true;
			__main_image16.MyImageMode = "cCenterImage";
			__main_image16.AddEvents();
			__main_form1.Controls.Add(__main_image16);
			htControls.Add("__main_image16", __main_image16);
			
			__main_image15 = new CEnhancedImage(this);
			__main_image15.name = "__main_image15";
			__main_image15.Left = 245;
			__main_image15.Top = 360;
			__main_image15.Width = 100;
			__main_image15.Height = 100;
			__main_image15.BackColor = Color.FromArgb(-657956);
			__main_image15.Enabled = true;
			__main_image15.Visible = true;
			__main_image15.MyImageMode = "cCenterImage";
			__main_image15.AddEvents();
			__main_form1.Controls.Add(__main_image15);
			htControls.Add("__main_image15", __main_image15);
			
			__main_image14 = new CEnhancedImage(this);
			__main_image14.name = "__main_image14";
			__main_image14.Left = 135;
			__main_image14.Top = 360;
			__main_image14.Width = 100;
			__main_image14.Height = 100;
			__main_image14.BackColor = Color.FromArgb(-657956);
			__main_image14.Enabled = true;
			__main_image14.Visible = true;
			__main_image14.MyImageMode = "cCenterImage";
			__main_image14.AddEvents();
			__main_form1.Controls.Add(__main_image14);
			htControls.Add("__main_image14", __main_image14);
			
			__main_image13 = new CEnhancedImage(this);
			__main_image13.name = "__main_image13";
			__main_image13.Left = 25;
			__main_image13.Top = 360;
			__main_image13.Width = 100;
			__main_image13.Height = 100;
			__main_image13.BackColor = Color.FromArgb(-657956);
			__main_image13.Enabled = true;
			__main_image13.Visible = true;
			__main_image13.MyImageMode = "cCenterImage";
			__main_image13.AddEvents();
			__main_form1.Controls.Add(__main_image13);
			htControls.Add("__main_image13", __main_image13);
			
			__main_image12 = new CEnhancedImage(this);
			__main_image12.name = "__main_image12";
			__main_image12.Left = 355;
			__main_image12.Top = 250;
			__main_image12.Width = 100;
			__main_image12.Height = 100;
			__main_image12.BackColor = Color.FromArgb(-657956);
			__main_image12.Enabled = true;
			__main_image12.Visible = true;
			__main_image12.MyImageMode = "cCenterImage";
			__main_image12.AddEvents();
			__main_form1.Controls.Add(__main_image12);
			htControls.Add("__main_image12", __main_image12);
			
			__main_image11 = new CEnhancedImage(this);
			__main_image11.name = "__main_image11";
			__main_image11.Left = 245;
			__main_image11.Top = 250;
			__main_image11.Width = 100;
			__main_image11.Height = 100;
			__main_image11.BackColor = Color.FromArgb(-657956);
			__main_image11.Enabled = true;
			__main_image11.Visible = true;
			__main_image11.MyImageMode = "cCenterImage";
			__main_image11.AddEvents();
			__main_form1.Controls.Add(__main_image11);
			htControls.Add("__main_image11", __main_image11);
			
			__main_image10 = new CEnhancedImage(this);
			__main_image10.name = "__main_image10";
			__main_image10.Left = 135;
			__main_image10.Top = 250;
			__main_image10.Width = 100;
			__main_image10.Height = 100;
			__main_image10.BackColor = Color.FromArgb(-657956);
			__main_image10.Enabled = true;
			__main_image10.Visible = true;
			__main_image10.MyImageMode = "cCenterImage";
			__main_image10.AddEvents();
			__main_form1.Controls.Add(__main_image10);
			htControls.Add("__main_image10", __main_image10);
			
			__main_image9 = new CEnhancedImage(this);
			__main_image9.name = "__main_image9";
			__main_image9.Left = 25;
			__main_image9.Top = 250;
			__main_image9.Width = 100;
			__main_image9.Height = 100;
			__main_image9.BackColor = Color.FromArgb(-657956);
			__main_image9.Enabled = true;
			__main_image9.Visible = true;
			__main_image9.MyImageMode = "cCenterImage";
			__main_image9.AddEvents();
			__main_form1.Controls.Add(__main_image9);
			htControls.Add("__main_image9", __main_image9);
			
			__main_image8 = new CEnhancedImage(this);
			__main_image8.name = "__main_image8";
			__main_image8.Left = 355;
			__main_image8.Top = 140;
			__main_image8.Width = 100;
			__main_image8.Height = 100;
			__main_image8.BackColor = Color.FromArgb(-657956);
			__main_image8.Enabled = true;
			__main_image8.Visible = true;
			__main_image8.MyImageMode = "cCenterImage";
			__main_image8.AddEvents();
			__main_form1.Controls.Add(__main_image8);
			htControls.Add("__main_image8", __main_image8);
			
			__main_image7 = new CEnhancedImage(this);
			__main_image7.name = "__main_image7";
			__main_image7.Left = 245;
			__main_image7.Top = 140;
			__main_image7.Width = 100;
			__main_image7.Height = 100;
			__main_image7.BackColor = Color.FromArgb(-657956);
			__main_image7.Enabled = true;
			__main_image7.Visible = true;
			__main_image7.MyImageMode = "cCenterImage";
			__main_image7.AddEvents();
			__main_form1.Controls.Add(__main_image7);
			htControls.Add("__main_image7", __main_image7);
			
			__main_image6 = new CEnhancedImage(this);
			__main_image6.name = "__main_image6";
			__main_image6.Left = 135;
			__main_image6.Top = 140;
			__main_image6.Width = 100;
			__main_image6.Height = 100;
			__main_image6.BackColor = Color.FromArgb(-657956);
			__main_image6.Enabled = true;
			__main_image6.Visible = true;
			__main_image6.MyImageMode = "cCenterImage";
			__main_image6.AddEvents();
			__main_form1.Controls.Add(__main_image6);
			htControls.Add("__main_image6", __main_image6);
			
			__main_image5 = new CEnhancedImage(this);
			__main_image5.name = "__main_image5";
			__main_image5.Left = 25;
			__main_image5.Top = 140;
			__main_image5.Width = 100;
			__main_image5.Height = 100;
			__main_image5.BackColor = Color.FromArgb(-657956);
			__main_image5.Enabled = true;
			__main_image5.Visible = true;
			__main_image5.MyImageMode = "cCenterImage";
			__main_image5.AddEvents();
			__main_form1.Controls.Add(__main_image5);
			htControls.Add("__main_image5", __main_image5);
			
			__main_image4 = new CEnhancedImage(this);
			__main_image4.name = "__main_image4";
			__main_image4.Left = 355;
			__main_image4.Top = 30;
			__main_image4.Width = 100;
			__main_image4.Height = 100;
			__main_image4.BackColor = Color.FromArgb(-657956);
			__main_image4.Enabled = true;
			__main_image4.Visible = true;
			__main_image4.MyImageMode = "cCenterImage";
			__main_image4.AddEvents();
			__main_form1.Controls.Add(__main_image4);
			htControls.Add("__main_image4", __main_image4);
			
			__main_image3 = new CEnhancedImage(this);
			__main_image3.name = "__main_image3";
			__main_image3.Left = 245;
			__main_image3.Top = 30;
			__main_image3.Width = 100;
			__main_image3.Height = 100;
			__main_image3.BackColor = Color.FromArgb(-657956);
			__main_image3.Enabled = true;
			__main_image3.Visible = true;
			__main_image3.MyImageMode = "cCenterImage";
			__main_image3.AddEvents();
			__main_form1.Controls.Add(__main_image3);
			htControls.Add("__main_image3", __main_image3);
			
			__main_image2 = new CEnhancedImage(this);
			__main_image2.name = "__main_image2";
			__main_image2.Left = 135;
			__main_image2.Top = 30;
			__main_image2.Width = 100;
			__main_image2.Height = 100;
			__main_image2.BackColor = Color.FromArgb(-657956);
			__main_image2.Enabled = true;
			__main_image2.Visible = true;
			__main_image2.MyImageMode = "cCenterImage";
			__main_image2.AddEvents();
			__main_form1.Controls.Add(__main_image2);
			htControls.Add("__main_image2", __main_image2);
			
			__main_image1 = new CEnhancedImage(this);
			__main_image1.name = "__main_image1";
			__main_image1.Left = 25;
			__main_image1.Top = 30;
			__main_image1.Width = 100;
			__main_image1.Height = 100;
			__main_image1.BackColor = Color.FromArgb(-657956);
			__main_image1.Enabled = true;
			__main_image1.Visible = true;
			__main_image1.MyImageMode = "cCenterImage";
			__main_image1.AddEvents();
			__main_form1.Controls.Add(__main_image1);
			htControls.Add("__main_image1", __main_image1);
			
			// The menus attach to form1 by its key, so form1 is created and registered before
			// them.
			__main_menu1 = new CEnhancedMenu(this);
			__main_menu1.name = "__main_menu1";
			__main_menu1.Text = "Restart";
			__main_menu1.Enabled = true;
			__main_menu1.Checked = false;
			__main_menu1.AddToObject("__main_form1");
			__main_menu1.AddEvents();
			htControls.Add("__main_menu1", __main_menu1);
			
			__main_menu2 = new CEnhancedMenu(this);
			__main_menu2.name = "__main_menu2";
			__main_menu2.Text = "Exit";
			__main_menu2.Enabled = true;
			__main_menu2.Checked = false;
			__main_menu2.AddToObject("__main_form1");
			__main_menu2.AddEvents();
			htControls.Add("__main_menu2", __main_menu2);
			
		}
		
	}
}
