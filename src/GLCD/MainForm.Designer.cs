namespace GLCD
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private GLCDView.GLCDView glcdView1;
		private System.Windows.Forms.Button buttonPrint;
		private GLCDView.NumericTextBox textBoxXOffset;
		private GLCDView.NumericTextBox textBoxYOffset;
		private System.Windows.Forms.TextBox textBoxText;
		private GLCDView.NumericTextBox textBoxLineX1;
		private GLCDView.NumericTextBox textBoxLineY1;
		private GLCDView.NumericTextBox textBoxLineX2;
		private GLCDView.NumericTextBox textBoxLineY2;
		private System.Windows.Forms.Button buttonLine;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonRectangle;
		private System.Windows.Forms.Button buttonFilled;
		private System.Windows.Forms.Button buttonClearGfx;
		private GLCDView.NumericTextBox textBoxXDim;
		private GLCDView.NumericTextBox textBoxYDim;
		private System.Windows.Forms.CheckBox checkBoxInvers;
		private System.Windows.Forms.CheckBox checkBoxGrid;
		private System.Windows.Forms.Label labelPixelInfo;
		private System.Windows.Forms.Button buttonFont;
		private System.Windows.Forms.ComboBox comboBoxFonts;
		private System.Windows.Forms.RichTextBox richTextBoxTrace;
		private System.Windows.Forms.Button buttonFontExport;
		private System.Windows.Forms.Button buttonFontDelete;
		private System.Windows.Forms.Label labelSize;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonPrint = new System.Windows.Forms.Button();
			this.textBoxText = new System.Windows.Forms.TextBox();
			this.buttonLine = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonRectangle = new System.Windows.Forms.Button();
			this.buttonFilled = new System.Windows.Forms.Button();
			this.buttonClearGfx = new System.Windows.Forms.Button();
			this.checkBoxInvers = new System.Windows.Forms.CheckBox();
			this.checkBoxGrid = new System.Windows.Forms.CheckBox();
			this.labelPixelInfo = new System.Windows.Forms.Label();
			this.buttonFont = new System.Windows.Forms.Button();
			this.comboBoxFonts = new System.Windows.Forms.ComboBox();
			this.richTextBoxTrace = new System.Windows.Forms.RichTextBox();
			this.buttonFontExport = new System.Windows.Forms.Button();
			this.buttonFontDelete = new System.Windows.Forms.Button();
			this.labelSize = new System.Windows.Forms.Label();
			this.textBoxLineY2 = new GLCDView.NumericTextBox();
			this.textBoxLineX2 = new GLCDView.NumericTextBox();
			this.textBoxLineY1 = new GLCDView.NumericTextBox();
			this.textBoxLineX1 = new GLCDView.NumericTextBox();
			this.textBoxYDim = new GLCDView.NumericTextBox();
			this.textBoxXDim = new GLCDView.NumericTextBox();
			this.textBoxYOffset = new GLCDView.NumericTextBox();
			this.textBoxXOffset = new GLCDView.NumericTextBox();
			this.glcdView1 = new GLCDView.GLCDView();
			this.SuspendLayout();
			// 
			// buttonPrint
			// 
			this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonPrint.Location = new System.Drawing.Point(418, 407);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(75, 23);
			this.buttonPrint.TabIndex = 5;
			this.buttonPrint.Text = "Print";
			this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// textBoxText
			// 
			this.textBoxText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxText.Location = new System.Drawing.Point(154, 407);
			this.textBoxText.Name = "textBoxText";
			this.textBoxText.Size = new System.Drawing.Size(258, 20);
			this.textBoxText.TabIndex = 4;
			// 
			// buttonLine
			// 
			this.buttonLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonLine.Location = new System.Drawing.Point(256, 433);
			this.buttonLine.Name = "buttonLine";
			this.buttonLine.Size = new System.Drawing.Size(75, 23);
			this.buttonLine.TabIndex = 11;
			this.buttonLine.Text = "Line";
			this.buttonLine.UseVisualStyleBackColor = true;
			this.buttonLine.Click += new System.EventHandler(this.buttonLine_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(154, 436);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(10, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "-";
			// 
			// buttonRectangle
			// 
			this.buttonRectangle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRectangle.Location = new System.Drawing.Point(337, 433);
			this.buttonRectangle.Name = "buttonRectangle";
			this.buttonRectangle.Size = new System.Drawing.Size(75, 23);
			this.buttonRectangle.TabIndex = 12;
			this.buttonRectangle.Text = "Rectangle";
			this.buttonRectangle.UseVisualStyleBackColor = true;
			this.buttonRectangle.Click += new System.EventHandler(this.buttonRectangle_Click);
			// 
			// buttonFilled
			// 
			this.buttonFilled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonFilled.Location = new System.Drawing.Point(418, 433);
			this.buttonFilled.Name = "buttonFilled";
			this.buttonFilled.Size = new System.Drawing.Size(75, 23);
			this.buttonFilled.TabIndex = 13;
			this.buttonFilled.Text = "Filled";
			this.buttonFilled.UseVisualStyleBackColor = true;
			this.buttonFilled.Click += new System.EventHandler(this.buttonFilled_Click);
			// 
			// buttonClearGfx
			// 
			this.buttonClearGfx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClearGfx.Location = new System.Drawing.Point(655, 535);
			this.buttonClearGfx.Name = "buttonClearGfx";
			this.buttonClearGfx.Size = new System.Drawing.Size(80, 23);
			this.buttonClearGfx.TabIndex = 16;
			this.buttonClearGfx.Text = "Clear Gfx";
			this.buttonClearGfx.UseVisualStyleBackColor = true;
			this.buttonClearGfx.Click += new System.EventHandler(this.buttonClearGfx_Click);
			// 
			// checkBoxInvers
			// 
			this.checkBoxInvers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxInvers.AutoSize = true;
			this.checkBoxInvers.Location = new System.Drawing.Point(12, 409);
			this.checkBoxInvers.Name = "checkBoxInvers";
			this.checkBoxInvers.Size = new System.Drawing.Size(55, 17);
			this.checkBoxInvers.TabIndex = 1;
			this.checkBoxInvers.Text = "Invers";
			this.checkBoxInvers.UseVisualStyleBackColor = true;
			// 
			// checkBoxGrid
			// 
			this.checkBoxGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxGrid.AutoSize = true;
			this.checkBoxGrid.Checked = true;
			this.checkBoxGrid.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxGrid.Location = new System.Drawing.Point(12, 435);
			this.checkBoxGrid.Name = "checkBoxGrid";
			this.checkBoxGrid.Size = new System.Drawing.Size(45, 17);
			this.checkBoxGrid.TabIndex = 1;
			this.checkBoxGrid.Text = "Grid";
			this.checkBoxGrid.UseVisualStyleBackColor = true;
			this.checkBoxGrid.CheckedChanged += new System.EventHandler(this.checkBoxGrid_CheckedChanged);
			// 
			// labelPixelInfo
			// 
			this.labelPixelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelPixelInfo.AutoSize = true;
			this.labelPixelInfo.Location = new System.Drawing.Point(690, 493);
			this.labelPixelInfo.Name = "labelPixelInfo";
			this.labelPixelInfo.Size = new System.Drawing.Size(10, 13);
			this.labelPixelInfo.TabIndex = 8;
			this.labelPixelInfo.Text = "-";
			// 
			// buttonFont
			// 
			this.buttonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFont.Location = new System.Drawing.Point(655, 407);
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.Size = new System.Drawing.Size(80, 23);
			this.buttonFont.TabIndex = 17;
			this.buttonFont.Text = "Font...";
			this.buttonFont.UseVisualStyleBackColor = true;
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			// 
			// comboBoxFonts
			// 
			this.comboBoxFonts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFonts.FormattingEnabled = true;
			this.comboBoxFonts.Location = new System.Drawing.Point(499, 409);
			this.comboBoxFonts.Name = "comboBoxFonts";
			this.comboBoxFonts.Size = new System.Drawing.Size(147, 21);
			this.comboBoxFonts.TabIndex = 18;
			this.comboBoxFonts.SelectedIndexChanged += new System.EventHandler(this.comboBoxFonts_SelectedIndexChanged);
			// 
			// richTextBoxTrace
			// 
			this.richTextBoxTrace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBoxTrace.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBoxTrace.Location = new System.Drawing.Point(12, 462);
			this.richTextBoxTrace.Name = "richTextBoxTrace";
			this.richTextBoxTrace.Size = new System.Drawing.Size(637, 96);
			this.richTextBoxTrace.TabIndex = 19;
			this.richTextBoxTrace.Text = "";
			// 
			// buttonFontExport
			// 
			this.buttonFontExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFontExport.Location = new System.Drawing.Point(655, 436);
			this.buttonFontExport.Name = "buttonFontExport";
			this.buttonFontExport.Size = new System.Drawing.Size(80, 23);
			this.buttonFontExport.TabIndex = 17;
			this.buttonFontExport.Text = "Export...";
			this.buttonFontExport.UseVisualStyleBackColor = true;
			this.buttonFontExport.Click += new System.EventHandler(this.buttonFontExport_Click);
			// 
			// buttonFontDelete
			// 
			this.buttonFontDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFontDelete.Location = new System.Drawing.Point(655, 465);
			this.buttonFontDelete.Name = "buttonFontDelete";
			this.buttonFontDelete.Size = new System.Drawing.Size(80, 23);
			this.buttonFontDelete.TabIndex = 17;
			this.buttonFontDelete.Text = "Delete";
			this.buttonFontDelete.UseVisualStyleBackColor = true;
			this.buttonFontDelete.Click += new System.EventHandler(this.buttonFontDelete_Click);
			// 
			// labelSize
			// 
			this.labelSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelSize.AutoSize = true;
			this.labelSize.Location = new System.Drawing.Point(499, 439);
			this.labelSize.Name = "labelSize";
			this.labelSize.Size = new System.Drawing.Size(10, 13);
			this.labelSize.TabIndex = 8;
			this.labelSize.Text = "-";
			this.labelSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxLineY2
			// 
			this.textBoxLineY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxLineY2.Location = new System.Drawing.Point(213, 433);
			this.textBoxLineY2.Name = "textBoxLineY2";
			this.textBoxLineY2.Size = new System.Drawing.Size(37, 20);
			this.textBoxLineY2.TabIndex = 10;
			this.textBoxLineY2.DoubleClick += new System.EventHandler(this.textBoxLineX2_DoubleClick);
			// 
			// textBoxLineX2
			// 
			this.textBoxLineX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxLineX2.Location = new System.Drawing.Point(170, 433);
			this.textBoxLineX2.Name = "textBoxLineX2";
			this.textBoxLineX2.Size = new System.Drawing.Size(37, 20);
			this.textBoxLineX2.TabIndex = 9;
			this.textBoxLineX2.DoubleClick += new System.EventHandler(this.textBoxLineX2_DoubleClick);
			// 
			// textBoxLineY1
			// 
			this.textBoxLineY1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxLineY1.Location = new System.Drawing.Point(111, 433);
			this.textBoxLineY1.Name = "textBoxLineY1";
			this.textBoxLineY1.Size = new System.Drawing.Size(37, 20);
			this.textBoxLineY1.TabIndex = 7;
			this.textBoxLineY1.DoubleClick += new System.EventHandler(this.textBoxLineX1_DoubleClick);
			// 
			// textBoxLineX1
			// 
			this.textBoxLineX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxLineX1.Location = new System.Drawing.Point(68, 433);
			this.textBoxLineX1.Name = "textBoxLineX1";
			this.textBoxLineX1.Size = new System.Drawing.Size(37, 20);
			this.textBoxLineX1.TabIndex = 6;
			this.textBoxLineX1.DoubleClick += new System.EventHandler(this.textBoxLineX1_DoubleClick);
			// 
			// textBoxYDim
			// 
			this.textBoxYDim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxYDim.Location = new System.Drawing.Point(698, 513);
			this.textBoxYDim.Name = "textBoxYDim";
			this.textBoxYDim.Size = new System.Drawing.Size(37, 20);
			this.textBoxYDim.TabIndex = 15;
			// 
			// textBoxXDim
			// 
			this.textBoxXDim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxXDim.Location = new System.Drawing.Point(655, 513);
			this.textBoxXDim.Name = "textBoxXDim";
			this.textBoxXDim.Size = new System.Drawing.Size(37, 20);
			this.textBoxXDim.TabIndex = 14;
			// 
			// textBoxYOffset
			// 
			this.textBoxYOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxYOffset.Location = new System.Drawing.Point(111, 407);
			this.textBoxYOffset.Name = "textBoxYOffset";
			this.textBoxYOffset.Size = new System.Drawing.Size(37, 20);
			this.textBoxYOffset.TabIndex = 3;
			this.textBoxYOffset.DoubleClick += new System.EventHandler(this.textBoxXOffset_DoubleClick);
			// 
			// textBoxXOffset
			// 
			this.textBoxXOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxXOffset.Location = new System.Drawing.Point(68, 407);
			this.textBoxXOffset.Name = "textBoxXOffset";
			this.textBoxXOffset.Size = new System.Drawing.Size(37, 20);
			this.textBoxXOffset.TabIndex = 2;
			this.textBoxXOffset.DoubleClick += new System.EventHandler(this.textBoxXOffset_DoubleClick);
			// 
			// glcdView1
			// 
			this.glcdView1.BackColor = System.Drawing.Color.SteelBlue;
			this.glcdView1.Cursor = System.Windows.Forms.Cursors.Cross;
			this.glcdView1.DotsPerPixel = 2;
			this.glcdView1.ForeColor = System.Drawing.Color.Lavender;
			this.glcdView1.GridColor = System.Drawing.Color.DarkSlateBlue;
			this.glcdView1.Location = new System.Drawing.Point(12, 12);
			this.glcdView1.Name = "glcdView1";
			this.glcdView1.ShowGrid = true;
			this.glcdView1.Size = new System.Drawing.Size(721, 385);
			this.glcdView1.TabIndex = 0;
			this.glcdView1.XDimension = 240;
			this.glcdView1.YDimension = 128;
			this.glcdView1.PixelChanged += new System.EventHandler<GLCDView.PixelChangedArgs>(this.glcdView1_PixelChanged);
			this.glcdView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glcdView1_MouseDown);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(745, 572);
			this.Controls.Add(this.richTextBoxTrace);
			this.Controls.Add(this.comboBoxFonts);
			this.Controls.Add(this.buttonFontDelete);
			this.Controls.Add(this.buttonFontExport);
			this.Controls.Add(this.buttonFont);
			this.Controls.Add(this.checkBoxGrid);
			this.Controls.Add(this.checkBoxInvers);
			this.Controls.Add(this.labelSize);
			this.Controls.Add(this.labelPixelInfo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxText);
			this.Controls.Add(this.textBoxLineY2);
			this.Controls.Add(this.textBoxLineX2);
			this.Controls.Add(this.textBoxLineY1);
			this.Controls.Add(this.textBoxLineX1);
			this.Controls.Add(this.textBoxYDim);
			this.Controls.Add(this.textBoxXDim);
			this.Controls.Add(this.textBoxYOffset);
			this.Controls.Add(this.textBoxXOffset);
			this.Controls.Add(this.buttonClearGfx);
			this.Controls.Add(this.buttonFilled);
			this.Controls.Add(this.buttonRectangle);
			this.Controls.Add(this.buttonLine);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.glcdView1);
			this.MinimumSize = new System.Drawing.Size(660, 440);
			this.Name = "MainForm";
			this.Text = "GLCD Test-Env";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
