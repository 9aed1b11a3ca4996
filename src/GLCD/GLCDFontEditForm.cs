/*
 * Builds a GLCDFont by drawing each chosen character in the font picked in the font dialog onto a
 * one-bit bitmap and packing its pixels into bytes. The OK handler keeps the typed characters that
 * turn into a single byte under Encoding.Default, drops duplicates, and hands them to MakeFont.
 * MakeFont measures every glyph, optionally widens all of them to the widest, then fills the
 * mapping, width, offset and char tables in character order. Setting GLCDFont loads only the name,
 * characters and fixed-width flag into the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;

namespace GLCD
{
	public partial class GLCDFontEditForm : Form
	{
		GLCDFont glcdFont;
		
		public GLCDFontEditForm()
		{
			InitializeComponent();
			this.fontDialog.Font = this.Font;
			this.ShowFont();
		}
		
		public GLCDFont GLCDFont
		{
			get { return this.glcdFont; }
			set
			{
				this.glcdFont = value;
				if (value == null) return;
				
				this.textBoxName.Text = value.Name;
				this.textBoxCharacters.Text = value.Characters;
				this.checkBoxFixedWidth.Checked = value.glyphWidth != 0;
			}
		}
		
		void ShowFont()
		{
			Font font = this.fontDialog.Font;
			this.labelFont.Text = String.Format("{0}, {1}pt, {2}", font.Name, font.SizeInPoints, font.Style);
		}
		
		void buttonFont_Click(object sender, EventArgs e)
		{
			if (this.fontDialog.ShowDialog(this) == DialogResult.OK)
				this.ShowFont();
		}
		
		void buttonOK_Click(object sender, EventArgs e)
		{
			// a character counts only where Encoding.Default gives it one byte, as MainForm.Print maps bytes to glyphs
			List<string> characters = new List<string>();
			foreach (char c in this.textBoxCharacters.Text)
			{
				byte[] bytes = Encoding.Default.GetBytes(c.ToString());
				if (bytes.Length == 1 && Encoding.Default.GetString(bytes) == c.ToString() && !characters.Contains(c.ToString()))
					characters.Add(c.ToString());
			}
			// Returning here leaves DialogResult unset, so the form stays open until a name and at
			// least one usable character are given.
			if (String.IsNullOrEmpty(this.textBoxName.Text) || characters.Count == 0)
				return;
			
			this.glcdFont = this.MakeFont(characters);
			this.DialogResult = DialogResult.OK;
		}
		
		GLCDFont MakeFont(List<string> characters)
		{
			Font font = this.fontDialog.Font;
			GLCDFont glcdFont = new GLCDFont();
			glcdFont.Name = this.textBoxName.Text;
			glcdFont.Characters = String.Concat(characters);
			// The font's line height in pixels sets the row count of every glyph bitmap.
			glcdFont.glyphHeight = (byte)font.Height;
			glcdFont.width_table = new byte[characters.Count];
			glcdFont.offset_table = new ushort[characters.Count];
			List<byte> char_table = new List<byte>();
			
			StringFormat format = new StringFormat(StringFormat.GenericTypographic);
			// GenericTypographic drops the padding around measured text, and this flag keeps a
			// space from measuring as zero wide.
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				for (int i = 0; i < characters.Count; i++)
					glcdFont.width_table[i] = (byte)Math.Ceiling(g.MeasureString(characters[i], font, PointF.Empty, format).Width);
			}
			// For a fixed-width font glyphWidth becomes the largest width and every width_table
			// entry is set to it; otherwise glyphWidth stays 0 to mark the font as proportional.
			if (this.checkBoxFixedWidth.Checked)
			{
				foreach (byte width in glcdFont.width_table)
					glcdFont.glyphWidth = Math.Max(glcdFont.glyphWidth, width);
				for (int i = 0; i < characters.Count; i++)
					glcdFont.width_table[i] = glcdFont.glyphWidth;
			}
			
			for (int i = 0; i < characters.Count; i++)
			{
				int width = glcdFont.width_table[i];
				// Bytes not listed keep index 0, so they show the first glyph.
				glcdFont.mapping_table[Encoding.Default.GetBytes(characters[i])[0]] = (byte)i;
				// Each glyph starts at the number of bytes written so far.
				glcdFont.offset_table[i] = (ushort)char_table.Count;
				
				// A glyph measured 0 wide still gets a 1-pixel bitmap, and (0-1)/8+1 is 1 in
				// integer division, so it stores one blank byte per row.
				using (Bitmap bitmap = new Bitmap(Math.Max(width, 1), glcdFont.glyphHeight))
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(Color.White);
					g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
					g.DrawString(characters[i], font, Brushes.Black, 0, 0, format);
					
					for (int y = 0; y < glcdFont.glyphHeight; y++)
					{
						// Rows are padded to whole bytes: a width of 10 gives (9/8+1) = 2 bytes,
						// at x = 0 and 8, with the six bits past the width left 0.
						for (int x = 0; x < ((width-1)/8+1) * 8; x += 8)
						{
							byte bits = 0;
							for (int bit = 0; bit < 8 && x + bit < width; bit++)
								if (bitmap.GetPixel(x + bit, y).GetBrightness() < 0.5f)
									bits |= (byte)(0x80 >> bit);
							char_table.Add(bits);
						}
					}
				}
			}
			glcdFont.char_table = char_table.ToArray();
			return glcdFont;
		}
	}
}
