/*
 * Tests MainForm end to end through its controls, found by name, with a fresh form and temporary
 * folder for each test, since xUnit builds a new instance per test. The LCD is checked by
 * rendering the view to a bitmap and sampling one dot per LCD pixel, and the drawing calls by the
 * text in the trace box. Fonts are made by filling the font dialog from a timer, then checked
 * through their pixels, the C source they export (compiled with gcc), and their reload after the
 * form is restarted.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GLCD;
using Xunit;

namespace GLCD.Tests
{
	// Drives MainForm as Program starts it, in a temporary working folder, since it reads and writes *.glcdf there.
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp path keeps the .glcdf files of one test away from every
		/// other test.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		/// <summary>
		/// Captured before the constructor changes it, so that Dispose can restore it.
		/// </summary>
		readonly string oldFolder = Environment.CurrentDirectory;
		MainForm form;
		
		/// <summary>
		/// The folder must be the working directory before the form starts, since the form reads
		/// *.glcdf from there.
		/// </summary>
		public MainFormTests()
		{
			Directory.CreateDirectory(this.folder);
			Environment.CurrentDirectory = this.folder;
			this.form = Start();
		}
		
		/// <summary>
		/// The working directory is moved back before the folder is deleted, so the folder is not
		/// the current directory while it is removed.
		/// </summary>
		public void Dispose()
		{
			this.form.Dispose();
			Environment.CurrentDirectory = this.oldFolder;
			Directory.Delete(this.folder, true);
		}
		
		/// <summary>
		/// Show, not Application.Run, so the form gets its window and layout while the test keeps
		/// control of the thread.
		/// </summary>
		static MainForm Start()
		{
			MainForm form = new MainForm();
			form.Show();
			return form;
		}
		
		/// <summary>
		/// Searches only the form's direct children by Name; a missing name gives null, and a wrong
		/// T throws InvalidCastException.
		/// </summary>
		T Get<T>(string name) where T : Control { return (T)this.form.Controls[name]; }
		void Set(string name, string text) { this.form.Controls[name].Text = text; }
		void Click(string name) { this.Get<Button>(name).PerformClick(); }
		string Trace { get { return this.Get<RichTextBox>("richTextBoxTrace").Text; } }
		
		/// <summary>
		/// Calls a protected On* handler by reflection, as if the event had come from Windows;
		/// GetMethod also finds protected methods that the control inherits.
		/// </summary>
		static void Raise(Control control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}
		
		void SetLine(int x1, int y1, int x2, int y2)
		{
			Set("textBoxLineX1", x1.ToString()); Set("textBoxLineY1", y1.ToString());
			Set("textBoxLineX2", x2.ToString()); Set("textBoxLineY2", y2.ToString());
		}
		
		/// <summary>
		/// The caller owns the returned bitmap and disposes it.
		/// </summary>
		Bitmap Lcd()
		{
			Control view = this.form.Controls["glcdView1"];
			Bitmap bitmap = new Bitmap(view.Width, view.Height);
			view.DrawToBitmap(bitmap, new Rectangle(Point.Empty, view.Size));
			return bitmap;
		}
		
		// LCD pixel (x, y) at 2 dots a pixel and a one-dot grid
		static bool IsSet(Bitmap lcd, int x, int y) { return lcd.GetPixel(2 + x * 3, 2 + y * 3).ToArgb() == Color.Lavender.ToArgb(); }
		
		// Makes a font through the "Font..." dialog, as a user does, and selects it.
		GLCDFont MakeFont(string name, string characters, bool fixedWidth)
		{
			// Started before the click, so that its tick, run by the message loop while the dialog
			// is open, can fill in and confirm the dialog.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// Stopped first so that the handler runs once; Single throws unless exactly one
				// font dialog is open.
				timer.Stop();
				Form dialog = Application.OpenForms.OfType<GLCDFontEditForm>().Single();
				dialog.Controls["textBoxName"].Text = name;
				dialog.Controls["textBoxCharacters"].Text = characters;
				((CheckBox)dialog.Controls["checkBoxFixedWidth"]).Checked = fixedWidth;
				((Button)dialog.Controls["buttonOK"]).PerformClick();
			};
			timer.Start();
			// Only returns after the dialog has closed.
			Click("buttonFont");
			ComboBox fonts = Get<ComboBox>("comboBoxFonts");
			// The new font is expected as the last entry of the list.
			fonts.SelectedIndex = fonts.Items.Count - 1;
			return (GLCDFont)fonts.SelectedItem;
		}
		
		void Print(int x, int y, string text)
		{
			Set("textBoxXOffset", x.ToString()); Set("textBoxYOffset", y.ToString()); Set("textBoxText", text);
			Click("buttonPrint");
		}
		
		/// <summary>
		/// Pixel 239 covers dots 718 and 719, so dot 719 shows a clear pixel and dot 720 the
		/// closing grid line; dot 722 lies past the LCD and shows the same color.
		/// </summary>
		[Fact]
		public void Start_ShowsClearLcdWithGrid()
		{
			Assert.Equal("GLCD Test-Env", this.form.Text);
			Assert.Equal("240", Get<Control>("textBoxXDim").Text);
			Assert.Equal("128", Get<Control>("textBoxYDim").Text);
			using (Bitmap lcd = Lcd())
			{
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), lcd.GetPixel(720, 384).ToArgb());
				Assert.Equal(Color.SteelBlue.ToArgb(), lcd.GetPixel(719, 383).ToArgb());
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), lcd.GetPixel(722, 386).ToArgb());
			}
		}
		
		/// <summary>
		/// The rectangle is given with reversed corners (120,50 to 70,10); its edge midpoints 95
		/// and 30 must be set while its center and the dots just outside stay clear.
		/// </summary>
		[Fact]
		public void LineRectangleFilled_DrawAndTrace()
		{
			SetLine(10, 5, 60, 40);
			Click("buttonLine");
			SetLine(120, 50, 70, 10);
			Click("buttonRectangle");
			SetLine(130, 10, 200, 60);
			Click("buttonFilled");
			// With Invers on, the box is drawn with color 0, so it clears the inner area 150..180
			// of the first filled box, its edges included.
			Get<CheckBox>("checkBoxInvers").Checked = true;
			SetLine(150, 20, 180, 50);
			Click("buttonFilled");
			// With Y2 empty the line button draws nothing and adds no trace line, so the trace
			// holds four calls.
			Set("textBoxLineY2", "");
			Click("buttonLine");
			
			Assert.Equal("glcd_line(10, 5, 60, 40, 1);\nglcd_box(120, 50, 70, 10, 1);\n" +
				"glcd_box_filled(130, 10, 200, 60, 1);\nglcd_box_filled(150, 20, 180, 50, 0);\n", Trace.Replace("\r", ""));
			using (Bitmap lcd = Lcd())
			{
				Assert.True(IsSet(lcd, 10, 5) && IsSet(lcd, 60, 40) && !IsSet(lcd, 10, 40));
				Assert.True(IsSet(lcd, 70, 10) && IsSet(lcd, 120, 50) && IsSet(lcd, 95, 10) && IsSet(lcd, 70, 30) && IsSet(lcd, 120, 30) && IsSet(lcd, 95, 50));
				Assert.False(IsSet(lcd, 95, 30) || IsSet(lcd, 69, 10) || IsSet(lcd, 121, 50));
				Assert.True(IsSet(lcd, 130, 10) && IsSet(lcd, 200, 60) && IsSet(lcd, 140, 15) && IsSet(lcd, 190, 55));
				Assert.False(IsSet(lcd, 150, 20) || IsSet(lcd, 165, 35) || IsSet(lcd, 180, 50) || IsSet(lcd, 201, 60));
			}
		}
		
		/// <summary>
		/// From (50,60) to (40,10): y spans 51 rows and x only 11 columns, so each row must hold
		/// exactly one set pixel within x 35..54, with no gaps or doubles.
		/// </summary>
		[Fact]
		public void Line_ReversedAndSteep_IsUnbroken()
		{
			SetLine(50, 60, 40, 10);
			Click("buttonLine");
			using (Bitmap lcd = Lcd())
			{
				Assert.True(IsSet(lcd, 50, 60) && IsSet(lcd, 40, 10));
				for (int y = 10; y <= 60; y++)
					Assert.Equal(1, Enumerable.Range(35, 20).Count(x => IsSet(lcd, x, y)));
			}
		}
		
		/// <summary>
		/// After clearing at 100 by 50, pixel (99,49) is the last one inside and shows clear, while
		/// (100,10) and (10,50) lie outside and show the background; the filled pixel (5,5) is
		/// gone.
		/// </summary>
		[Fact]
		public void ClearGfx_TakesDimensionsAndClears()
		{
			SetLine(0, 0, 10, 10);
			Click("buttonFilled");
			Set("textBoxXDim", "100");
			Set("textBoxYDim", "50");
			Click("buttonClearGfx");
			using (Bitmap lcd = Lcd())
			{
				Assert.Equal(Color.SteelBlue.ToArgb(), lcd.GetPixel(2 + 99 * 3, 2 + 49 * 3).ToArgb());
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), lcd.GetPixel(2 + 100 * 3, 2 + 10 * 3).ToArgb());
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), lcd.GetPixel(2 + 10 * 3, 2 + 50 * 3).ToArgb());
				Assert.False(IsSet(lcd, 5, 5));
			}
		}
		
		/// <summary>
		/// Dot 3 is the grid dot before pixel 1: it shows the pixel color without the grid and the
		/// grid color with it.
		/// </summary>
		[Fact]
		public void Grid_TurnsGridLinesOnAndOff()
		{
			Get<CheckBox>("checkBoxGrid").Checked = false;
			using (Bitmap lcd = Lcd())
				Assert.Equal(Color.SteelBlue.ToArgb(), lcd.GetPixel(3, 3).ToArgb());
			Get<CheckBox>("checkBoxGrid").Checked = true;
			using (Bitmap lcd = Lcd())
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), lcd.GetPixel(3, 3).ToArgb());
		}
		
		/// <summary>
		/// Dots map to pixels by dividing by 3: dot (152,61) gives pixel (50,20), and dot (21,27)
		/// gives (7,9). The press remembers (50,20), and a double click on the Y2 box copies it
		/// into X2 and Y2.
		/// </summary>
		[Fact]
		public void Mouse_ShowsAndRemembersPixel()
		{
			Control view = this.form.Controls["glcdView1"];
			Raise(view, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 50 * 3 + 2, 20 * 3 + 1, 0));
			Raise(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50 * 3 + 2, 20 * 3 + 1, 0));
			Raise(view, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 7 * 3, 9 * 3, 0));
			Assert.Equal("7,9", Get<Label>("labelPixelInfo").Text);
			Raise(Get<Control>("textBoxLineY2"), "OnDoubleClick", EventArgs.Empty);
			Assert.Equal("50", Get<Control>("textBoxLineX2").Text);
			Assert.Equal("20", Get<Control>("textBoxLineY2").Text);
		}
		
		[Fact]
		public void CoordinateBoxes_TakeNoLetters()
		{
			// Digits and backspace pass; a letter and a minus sign are swallowed, so no negative
			// value can be typed.
			foreach (char c in "a-7\b")
			{
				KeyPressEventArgs e = new KeyPressEventArgs(c);
				Raise(Get<Control>("textBoxXOffset"), "OnKeyPress", e);
				Assert.Equal(c == 'a' || c == '-', e.Handled);
			}
		}
		
		/// <summary>
		/// The inverted print of the same glyph must differ in every pixel of its box; note that
		/// print traces 1 for inverted, while the boxes trace color 0.
		/// </summary>
		[Fact]
		public void Print_DrawsTextInFont()
		{
			GLCDFont font = MakeFont("Sans", "L", false);
			Print(20, 30, "L");
			Get<CheckBox>("checkBoxInvers").Checked = true;
			Print(100, 30, "L");
			Assert.Contains("glcd_print2_P(20, 30, \"L\", &Sans, 0);", Trace);
			Assert.Contains("glcd_print2_P(100, 30, \"L\", &Sans, 1);", Trace);
			
			using (Bitmap lcd = Lcd())
			{
				int width = font.width_table[0], height = font.glyphHeight;
				int[] columns = new int[width], rows = new int[height];
				for (int x = 0; x < width; x++)
					for (int y = 0; y < height; y++)
					{
						Assert.NotEqual(IsSet(lcd, 20 + x, 30 + y), IsSet(lcd, 100 + x, 30 + y));
						if (IsSet(lcd, 20 + x, 30 + y)) { columns[x]++; rows[y]++; }
					}
				// an L: its stem on the left, its foot at the bottom
				int[] setColumns = columns.Where(n => n > 0).ToArray(), setRows = rows.Where(n => n > 0).ToArray();
				// The first set column, the stem, holds more than twice the pixels of the last;
				// the last set row, the foot, more than twice the first.
				Assert.True(setColumns.First() > 2 * setColumns.Last());
				Assert.True(setRows.Last() > 2 * setRows.First());
				Assert.False(IsSet(lcd, 19, 30 + height / 2) || IsSet(lcd, 20 + width, 30 + height / 2));
			}
		}
		
		/// <summary>
		/// A print without a selected font, and one with an empty Y offset, add no trace line at
		/// all.
		/// </summary>
		[Fact]
		public void Print_NeedsFontAndOffset_AndClipsAtTheEdge()
		{
			Print(0, 0, "L");
			MakeFont("Sans", "L", false);
			Set("textBoxYOffset", "");
			Click("buttonPrint");
			Assert.Equal("", Trace);
			// "LLL" from x 238 runs past pixel 239, yet the print must still be traced and not
			// throw.
			Print(238, 120, "LLL");
			Assert.Contains("glcd_print2_P(238, 120, \"LLL\", &Sans, 0);", Trace);
		}
		
		/// <summary>
		/// "Hello 123" has 8 distinct characters, since l appears twice, so the width and offset
		/// tables each take 8 entries; with 256 mapping bytes and 2 bytes an offset, Size is 256 +
		/// 8 + 16 + the glyph bytes.
		/// </summary>
		[Fact]
		public void Export_WritesTablesOfTheShownSize()
		{
			GLCDFont font = MakeFont("Sans", "Hello 123", false);
			font.ExportSourceFile("Sans.c");
			string source = File.ReadAllText("Sans.c");
			// Captures the text between the braces of the named table and counts its 0x values.
			Func<string, int> count = table => Regex.Matches(Regex.Match(source, table + @"\[\] PROGMEM = \{([^}]*)\}").Groups[1].Value, "0x").Count;
			
			Assert.Equal(256, count("Sans_mapping_table"));
			Assert.Equal(8, count("Sans_width_table"));
			Assert.Equal(8, count("Sans_offset_table"));
			Assert.Equal(font.char_table.Length, count("Sans_char_table"));
			int size = 256 + 8 + 2 * 8 + font.char_table.Length;
			Assert.Equal(String.Format("Size = {0} Bytes", size), Get<Label>("labelSize").Text);
			Assert.Contains("const struct glcd_font Sans = { 0, " + font.glyphHeight +
				", Sans_mapping_table, Sans_width_table, Sans_offset_table, Sans_char_table };", source);
			
			// A minimal header in which PROGMEM expands to nothing, so that gcc, which must be on
			// the path, can compile the exported file with warnings as errors.
			File.WriteAllText("glcd.h", "#include <stdint.h>\n#define PROGMEM\nstruct glcd_font { uint8_t w, h; " +
				"const uint8_t *mapping_table, *width_table; const uint16_t *offset_table; const uint8_t *char_table; };\n");
			Process gcc = Process.Start(new ProcessStartInfo("gcc", "-Wall -Werror -c Sans.c -o Sans.o") { UseShellExecute = false });
			gcc.WaitForExit();
			Assert.Equal(0, gcc.ExitCode);
		}
		
		/// <summary>
		/// The 30 by 30 snapshot of the printed text is compared after the restart, so the reloaded
		/// font must draw the same pixels.
		/// </summary>
		[Fact]
		public void Fonts_LastAcrossRestartUntilDeleted()
		{
			GLCDFont font = MakeFont("Keep", "Hi", true);
			Print(0, 0, "Hi");
			bool[] before;
			using (Bitmap lcd = Lcd())
				before = Enumerable.Range(0, 30 * 30).Select(i => IsSet(lcd, i % 30, i / 30)).ToArray();
			// A .glcdf file that does not parse must be skipped on start, which is why the list
			// then holds a single font.
			File.WriteAllText("junk.glcdf", "not a font");
			this.form.Close();
			Assert.True(File.Exists("Keep.glcdf"));
			
			this.form = Start();
			ComboBox fonts = Get<ComboBox>("comboBoxFonts");
			Assert.Single(fonts.Items);
			fonts.SelectedIndex = 0;
			GLCDFont read = (GLCDFont)fonts.SelectedItem;
			Assert.Equal("Keep", read.ToString());
			// xUnit compares the arrays inside these by their elements, so every table must
			// survive the round trip byte for byte.
			Assert.Equal(new object[] { font.glyphWidth, font.glyphHeight, font.mapping_table, font.width_table, font.offset_table, font.char_table },
				new object[] { read.glyphWidth, read.glyphHeight, read.mapping_table, read.width_table, read.offset_table, read.char_table });
			Print(0, 0, "Hi");
			using (Bitmap lcd = Lcd())
				Assert.Equal(before, Enumerable.Range(0, 30 * 30).Select(i => IsSet(lcd, i % 30, i / 30)).ToArray());
			
			// Deleting removes the font from the list and its file from the folder.
			Click("buttonFontDelete");
			Assert.Empty(fonts.Items);
			Assert.False(File.Exists("Keep.glcdf"));
		}
		
		[Fact]
		public void FontDialog_WidthsCharactersAndRequiredFields()
		{
			// A repeated i and a character above 255 add no glyph, leaving three: space, i and W,
			// at indexes 0, 1 and 2.
			GLCDFont proportional = MakeFont("Prop", " iW\u4E2Di", false);
			Assert.Equal(0, proportional.glyphWidth);
			Assert.Equal(new byte[] { 0, 1, 2 }, new byte[] { proportional.mapping_table[' '], proportional.mapping_table['i'], proportional.mapping_table['W'] });
			Assert.Equal(3, proportional.width_table.Length);
			Assert.True(proportional.width_table[0] > 0 && proportional.width_table[1] < proportional.width_table[2]);
			
			GLCDFont fixedWidth = MakeFont("Fixed", " iW", true);
			// A fixed width font takes the width of its widest glyph, here W, and every glyph
			// takes height × ((width − 1) / 8 + 1) bytes; a width of 9, for instance, takes 2
			// bytes a row.
			Assert.Equal(proportional.width_table[2], fixedWidth.glyphWidth);
			Assert.Equal(3 * fixedWidth.glyphHeight * ((fixedWidth.glyphWidth - 1) / 8 + 1), fixedWidth.char_table.Length);
			
			using (GLCDFontEditForm dialog = new GLCDFontEditForm())
			{
				dialog.GLCDFont = fixedWidth;
				dialog.Show();
				Assert.Equal("Fixed", dialog.Controls["textBoxName"].Text);
				Assert.Equal(" iW", dialog.Controls["textBoxCharacters"].Text);
				Assert.True(((CheckBox)dialog.Controls["checkBoxFixedWidth"]).Checked);
				((Button)dialog.Controls["buttonOK"]).PerformClick();
				// OK builds a new font rather than changing the one passed in.
				Assert.NotSame(fixedWidth, dialog.GLCDFont);
				
				// Reset because the first OK set a result; with the name empty, OK must leave the
				// result at None, so the dialog stays open.
				dialog.DialogResult = DialogResult.None;
				dialog.Controls["textBoxName"].Text = "";
				((Button)dialog.Controls["buttonOK"]).PerformClick();
				Assert.Equal(DialogResult.None, dialog.DialogResult);
			}
		}
	}
}
