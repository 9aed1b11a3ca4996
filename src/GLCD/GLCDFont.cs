using System;
using System.IO;

namespace GLCD
{
	/// <summary>
	/// A font of the glcd library: its glyphs as bitmaps, one bit a pixel, and the tables that find them.
	/// </summary>
	public class GLCDFont
	{
		public string Name { get; set; }
		
		/// <summary>The characters of the glyphs, in their order: what GLCDFontEditForm starts from.</summary>
		public string Characters { get; set; }
		
		/// <summary>The width of every glyph, or 0 for a proportional font, whose widths are in width_table.</summary>
		public byte glyphWidth;
		public byte glyphHeight;
		/// <summary>For each byte of the text, the index of its glyph.</summary>
		public byte[] mapping_table = new byte[256];
		public byte[] width_table;
		/// <summary>For each glyph, its first byte in char_table.</summary>
		public ushort[] offset_table;
		/// <summary>Each glyph as glyphHeight rows of ((width-1)/8+1) bytes, most significant bit leftmost.</summary>
		public byte[] char_table;
		
		/// <summary>The bytes that the exported tables take on the device.</summary>
		public int Size
		{
			get { return this.mapping_table.Length + this.width_table.Length + 2 * this.offset_table.Length + this.char_table.Length; }
		}
		
		public override string ToString()
		{
			return this.Name;
		}
		
		public string ToData()
		{
			return String.Join("\n", this.Name, this.Characters, this.glyphWidth, this.glyphHeight,
				String.Join(" ", this.mapping_table), String.Join(" ", this.width_table),
				String.Join(" ", this.offset_table), String.Join(" ", this.char_table));
		}
		
		public static GLCDFont FromData(string data)
		{
			string[] lines = data.Split('\n');
			if (lines.Length != 8) return null;
			try
			{
				GLCDFont font = new GLCDFont();
				font.Name = lines[0];
				font.Characters = lines[1];
				font.glyphWidth = byte.Parse(lines[2]);
				font.glyphHeight = byte.Parse(lines[3]);
				font.mapping_table = Array.ConvertAll(lines[4].Split(' '), byte.Parse);
				font.width_table = Array.ConvertAll(lines[5].Split(' '), byte.Parse);
				font.offset_table = Array.ConvertAll(lines[6].Split(' '), ushort.Parse);
				font.char_table = Array.ConvertAll(lines[7].Split(' '), byte.Parse);
				return font.mapping_table.Length == 256 ? font : null;
			}
			catch (Exception)
			{
				return null;
			}
		}
		
		public void ExportSourceFile(string filename)
		{
			using (StreamWriter writer = new StreamWriter(filename))
			{
				writer.WriteLine("/* GLCD font {0}: {1} bytes, glyph height {2} */", this.Name, this.Size, this.glyphHeight);
				writer.WriteLine("#include \"glcd.h\"");
				this.WriteTable(writer, "uint8_t", "mapping_table", this.mapping_table);
				this.WriteTable(writer, "uint8_t", "width_table", this.width_table);
				this.WriteTable(writer, "uint16_t", "offset_table", this.offset_table);
				this.WriteTable(writer, "uint8_t", "char_table", this.char_table);
				writer.WriteLine();
				writer.WriteLine("const struct glcd_font {0} = {{ {1}, {2}, {0}_mapping_table, {0}_width_table, {0}_offset_table, {0}_char_table }};",
					this.Name, this.glyphWidth, this.glyphHeight);
			}
		}
		
		void WriteTable<T>(StreamWriter writer, string type, string table, T[] values)
		{
			writer.WriteLine();
			writer.Write("const {0} {1}_{2}[] PROGMEM = {{", type, this.Name, table);
			for (int i = 0; i < values.Length; i++)
				writer.Write("{0}0x{1:X2},", i % 16 == 0 ? writer.NewLine + "\t" : " ", values[i]);
			writer.WriteLine(writer.NewLine + "};");
		}
	}
}
