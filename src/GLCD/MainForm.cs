/*
 * Acts as a test bench for a simulated graphic LCD. On load it reads every *.glcdf file in the
 * working directory into the font list, and on close it writes each listed font back to disk. The
 * drawing buttons read the numeric boxes, draw on glcdView1 and append a matching C-style call to
 * the trace box. PixelChanged tracks the hovered pixel, mouse-down fixes it, and double-clicking a
 * coordinate pair copies it in. Print renders text from the tables of currentFont, which is set by
 * the font combo selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using GLCDView;

namespace GLCD
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Each font is saved as "&lt;Name&gt;.glcdf" in the working directory, overwriting any
		/// existing file. Fonts whose data is empty are skipped, and write errors are swallowed so
		/// that closing goes ahead.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			foreach (GLCDFont font in this.comboBoxFonts.Items)
			{
				string data = font.ToData();
				if (string.IsNullOrEmpty(data)) continue;
				
				string filename = String.Format ("{0}.glcdf", font.Name);
				try
				{
					using (StreamWriter writer = new StreamWriter(filename, false, Encoding.Default))
						writer.Write(data);
				}
				catch (Exception)
				{
				}
			}
			
			base.OnClosing(e);
		}
		
		protected override void OnLoad(EventArgs e)
		{
			// The current dimensions are put in the boxes so that Clear Gfx starts from the view's
			// size.
			this.textBoxXDim.Text = this.glcdView1.XDimension.ToString();
			this.textBoxYDim.Text = this.glcdView1.YDimension.ToString();
			
			string[] files = Directory.GetFiles("./", "*.glcdf");
			foreach (string filename in files)
			{
				string data;
				using (StreamReader reader = new StreamReader(filename, Encoding.Default))
					data = reader.ReadToEnd();
				
				// A null result from FromData skips that file, so unreadable font data does not
				// stop loading.
				GLCDFont font = GLCDFont.FromData(data);
				if (font != null)
					this.comboBoxFonts.Items.Add(font);
			}
			
			base.OnLoad(e);
		}
		
		/// <summary>
		/// Set only by comboBoxFonts_SelectedIndexChanged and null while nothing is selected. Print
		/// itself does not check it.
		/// </summary>
		GLCDFont currentFont;
		
		void buttonPrint_Click(object sender, EventArgs e)
		{
			if (currentFont == null) return;
			// Empty offset boxes abort silently. The null check above is what keeps Print from
			// dereferencing a missing font.
			if (String.IsNullOrEmpty(this.textBoxXOffset.Text) || String.IsNullOrEmpty(this.textBoxYOffset.Text))
				return;
			
			this.Print (
				Convert.ToInt32(this.textBoxXOffset.Text),
				Convert.ToInt32(this.textBoxYOffset.Text),
				this.textBoxText.Text,
				this.checkBoxInvers.Checked );
			
			this.glcdView1.Invalidate();
		}
		
		void buttonLine_Click(object sender, EventArgs e)
		{
			if (	String.IsNullOrEmpty(this.textBoxLineX1.Text) ||
					String.IsNullOrEmpty(this.textBoxLineY1.Text) ||
					String.IsNullOrEmpty(this.textBoxLineX2.Text) ||
					String.IsNullOrEmpty(this.textBoxLineY2.Text) )
				return;
			
			int x1 = Convert.ToInt32(this.textBoxLineX1.Text);
			int y1 = Convert.ToInt32(this.textBoxLineY1.Text);
			int x2 = Convert.ToInt32(this.textBoxLineX2.Text);
			int y2 = Convert.ToInt32(this.textBoxLineY2.Text);
			// Unchecked Invers means pixels are drawn on. The trace logs this as 1 or 0; for
			// example, unchecked gives setColor true and a last argument of 1.
			bool setColor = !this.checkBoxInvers.Checked;
			
			this.glcdView1.DrawLine(x1, y1, x2, y2, setColor);
			string temp = "glcd_line({0}, {1}, {2}, {3}, {4});\r\n";
			string str = String.Format(temp, x1, y1, x2, y2, Convert.ToInt32(setColor) );
			this.richTextBoxTrace.Text += str;
		}
		
		void buttonRectangle_Click(object sender, EventArgs e)
		{
			if (	String.IsNullOrEmpty(this.textBoxLineX1.Text) ||
					String.IsNullOrEmpty(this.textBoxLineY1.Text) ||
					String.IsNullOrEmpty(this.textBoxLineX2.Text) ||
					String.IsNullOrEmpty(this.textBoxLineY2.Text) )
				return;
			
			int x1 = Convert.ToInt32(this.textBoxLineX1.Text);
			int y1 = Convert.ToInt32(this.textBoxLineY1.Text);
			int x2 = Convert.ToInt32(this.textBoxLineX2.Text);
			int y2 = Convert.ToInt32(this.textBoxLineY2.Text);
			bool setColor = !this.checkBoxInvers.Checked;
			
			this.glcdView1.DrawRectangle(x1, y1, x2, y2, setColor);
			string temp = "glcd_box({0}, {1}, {2}, {3}, {4});\r\n";
			string str = String.Format(temp, x1, y1, x2, y2, Convert.ToInt32(setColor) );
			this.richTextBoxTrace.Text += str;
		}
		
		void buttonFilled_Click(object sender, EventArgs e)
		{
			if (	String.IsNullOrEmpty(this.textBoxLineX1.Text) ||
					String.IsNullOrEmpty(this.textBoxLineY1.Text) ||
					String.IsNullOrEmpty(this.textBoxLineX2.Text) ||
					String.IsNullOrEmpty(this.textBoxLineY2.Text) )
				return;
			
			int x1 = Convert.ToInt32(this.textBoxLineX1.Text);
			int y1 = Convert.ToInt32(this.textBoxLineY1.Text);
			int x2 = Convert.ToInt32(this.textBoxLineX2.Text);
			int y2 = Convert.ToInt32(this.textBoxLineY2.Text);
			bool setColor = !this.checkBoxInvers.Checked;
			
			this.glcdView1.FillRectangle(x1, y1, x2, y2, setColor);
			string temp = "glcd_box_filled({0}, {1}, {2}, {3}, {4});\r\n";
			string str = String.Format(temp, x1, y1, x2, y2, Convert.ToInt32(setColor) );
			this.richTextBoxTrace.Text += str;
		}
		
		void buttonClearGfx_Click(object sender, EventArgs e)
		{
			if (	String.IsNullOrEmpty(this.textBoxXDim.Text) ||
					String.IsNullOrEmpty(this.textBoxYDim.Text) )
				return;
			
			// The dimensions are applied before ClearGfx so that the clear uses the new size.
			this.glcdView1.XDimension = Convert.ToInt32(this.textBoxXDim.Text);
			this.glcdView1.YDimension = Convert.ToInt32(this.textBoxYDim.Text);
			this.glcdView1.ClearGfx();
		}
		
		void checkBoxGrid_CheckedChanged(object sender, EventArgs e)
		{
			this.glcdView1.ShowGrid = this.checkBoxGrid.Checked;
		}
		
		void glcdView1_PixelChanged(object sender, PixelChangedArgs e)
		{
			// The hovered pixel is kept in lastX/lastY for glcdView1_MouseDown to snapshot.
			this.lastX = e.XPixel;
			this.lastY = e.YPixel;
			this.labelPixelInfo.Text = String.Format("{0},{1}", e.XPixel, e.YPixel);
		}
		
		int rememberX;
		int rememberY;
		int lastX;
		int lastY;
		void glcdView1_MouseDown(object sender, MouseEventArgs e)
		{
			// The snapshot keeps the clicked point once the mouse moves away to a text box and
			// changes lastX/lastY.
			this.rememberX = this.lastX;
			this.rememberY = this.lastY;
		}
		
		/// <summary>
		/// Both offset boxes use this handler, so double-clicking either one fills X and Y
		/// together.
		/// </summary>
		void textBoxXOffset_DoubleClick(object sender, EventArgs e)
		{
			this.textBoxXOffset.Text = this.rememberX.ToString();
			this.textBoxYOffset.Text = this.rememberY.ToString();
		}
		
		void textBoxLineX1_DoubleClick(object sender, EventArgs e)
		{
			this.textBoxLineX1.Text = this.rememberX.ToString();
			this.textBoxLineY1.Text = this.rememberY.ToString();
		}
		
		void textBoxLineX2_DoubleClick(object sender, EventArgs e)
		{
			this.textBoxLineX2.Text = this.rememberX.ToString();
			this.textBoxLineY2.Text = this.rememberY.ToString();
		}
		
		void buttonFont_Click(object sender, EventArgs e)
		{
			GLCDFontEditForm frm = new GLCDFontEditForm();
			// The dialog may receive null. On OK its font is added as a new list entry, and the
			// existing entry is left in place.
			frm.GLCDFont = this.currentFont;
			
			if (frm.ShowDialog(this) == DialogResult.OK)
				this.comboBoxFonts.Items.Add(frm.GLCDFont);
		}

		public void Print(int x, int y, string text, bool invers)
		{
			// The logged inversion flag is the invers argument itself, unlike the shape traces,
			// which log its negation.
			string temp = "glcd_print2_P({0}, {1}, \"{2}\", &{3}, {4});\r\n";
			string str = String.Format (temp, x, y, text, currentFont.Name, Convert.ToInt32(invers).ToString());
			this.richTextBoxTrace.Text += str;
			
			int x2 = 0;
			foreach (byte c in Encoding.Default.GetBytes(text))
			{
				// Each byte of the text, in Encoding.Default, is mapped through mapping_table to a
				// glyph index into the width and offset tables.
				byte chr = currentFont.mapping_table[c];

				int char_width = currentFont.glyphWidth;
				// A glyphWidth of zero marks a proportional font, whose widths come from
				// width_table.
				if (char_width == 0)
					char_width = currentFont.width_table[chr];
				
				int char_offset = currentFont.offset_table[chr];
				
				byte char_height = currentFont.glyphHeight;
				
				// Each glyph row takes ((w-1)/8+1) bytes, so r steps in bytes and r divided by
				// that count gives the row. For example, a width of 10 gives 2 bytes per row, and
				// a height of 8 gives r = 0, 2, …, 14 for rows 0 to 7.
				for (int r = 0; r < char_height * ((char_width-1)/8+1); r += ((char_width-1)/8+1))
				{
				    for (byte c2 = 0; c2 < char_width; c2++)
					{
						// Column c2 is found in byte c2/8 with the most significant bit first. For
						// example, column 9 uses byte 1 with mask 0x40. Clear bits are drawn as
						// well, so the glyph background is painted too.
						if ((currentFont.char_table[char_offset + r + c2/8] & (1<<(7-(c2%8)))) > 0)
							glcdView1.SetPixel(x + c2 + x2, y + r / ((char_width-1)/8+1), !invers);
						else
							glcdView1.SetPixel(x + c2 + x2, y + r / ((char_width-1)/8+1), invers);
					}
				}
				// The pen moves by the glyph width alone, with no gap between characters.
				x2 += char_width;
			}
		}
		
		
		void comboBoxFonts_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A null selection, or an item that is not a GLCDFont, clears the size label.
			this.currentFont = this.comboBoxFonts.SelectedItem as GLCDFont;
			if (this.currentFont != null)
				this.labelSize.Text = String.Format ("Size = {0} Bytes", this.currentFont.Size);
			else
				this.labelSize.Text = String.Empty;
		}
		
		void buttonFontExport_Click(object sender, EventArgs e)
		{
			if (this.currentFont == null) return;
			
			SaveFileDialog fileDialog = new SaveFileDialog();
			// The dialog suggests the font name with a .c extension, and nothing is written if it
			// is cancelled.
			fileDialog.FileName = this.currentFont.Name + ".c";
			if (fileDialog.ShowDialog(this) == DialogResult.OK)
				this.currentFont.ExportSourceFile(fileDialog.FileName);
		}
		
		void buttonFontDelete_Click(object sender, EventArgs e)
		{
			if (this.currentFont != null)
			{
				string filename = String.Format ("{0}.glcdf", this.currentFont.Name);
				if (File.Exists(filename))
					File.Delete(filename);
				
				// Taking the font out of the list also stops OnClosing from writing its file
				// again.
				this.comboBoxFonts.Items.Remove(this.currentFont);
			}
		}
	}
}
