namespace GLCD
{
	partial class GLCDFontEditForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Button buttonFont;
		private System.Windows.Forms.Label labelFont;
		private System.Windows.Forms.Label labelCharacters;
		private System.Windows.Forms.TextBox textBoxCharacters;
		private System.Windows.Forms.CheckBox checkBoxFixedWidth;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.FontDialog fontDialog;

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
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.buttonFont = new System.Windows.Forms.Button();
			this.labelFont = new System.Windows.Forms.Label();
			this.labelCharacters = new System.Windows.Forms.Label();
			this.textBoxCharacters = new System.Windows.Forms.TextBox();
			this.checkBoxFixedWidth = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(12, 15);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(38, 13);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name:";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(93, 12);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(227, 20);
			this.textBoxName.TabIndex = 1;
			// 
			// buttonFont
			// 
			this.buttonFont.Location = new System.Drawing.Point(12, 38);
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.Size = new System.Drawing.Size(75, 23);
			this.buttonFont.TabIndex = 2;
			this.buttonFont.Text = "Font...";
			this.buttonFont.UseVisualStyleBackColor = true;
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			// 
			// labelFont
			// 
			this.labelFont.AutoSize = true;
			this.labelFont.Location = new System.Drawing.Point(93, 43);
			this.labelFont.Name = "labelFont";
			this.labelFont.Size = new System.Drawing.Size(10, 13);
			this.labelFont.TabIndex = 3;
			this.labelFont.Text = "-";
			// 
			// labelCharacters
			// 
			this.labelCharacters.AutoSize = true;
			this.labelCharacters.Location = new System.Drawing.Point(12, 70);
			this.labelCharacters.Name = "labelCharacters";
			this.labelCharacters.Size = new System.Drawing.Size(61, 13);
			this.labelCharacters.TabIndex = 4;
			this.labelCharacters.Text = "Characters:";
			// 
			// textBoxCharacters
			// 
			this.textBoxCharacters.Location = new System.Drawing.Point(93, 67);
			this.textBoxCharacters.Name = "textBoxCharacters";
			this.textBoxCharacters.Size = new System.Drawing.Size(227, 20);
			this.textBoxCharacters.TabIndex = 5;
			this.textBoxCharacters.Text = " !\"#$%&\'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~";
			// 
			// checkBoxFixedWidth
			// 
			this.checkBoxFixedWidth.AutoSize = true;
			this.checkBoxFixedWidth.Location = new System.Drawing.Point(93, 93);
			this.checkBoxFixedWidth.Name = "checkBoxFixedWidth";
			this.checkBoxFixedWidth.Size = new System.Drawing.Size(78, 17);
			this.checkBoxFixedWidth.TabIndex = 6;
			this.checkBoxFixedWidth.Text = "Fixed width";
			this.checkBoxFixedWidth.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(164, 120);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(245, 120);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// GLCDFontEditForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(332, 155);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.checkBoxFixedWidth);
			this.Controls.Add(this.textBoxCharacters);
			this.Controls.Add(this.labelCharacters);
			this.Controls.Add(this.labelFont);
			this.Controls.Add(this.buttonFont);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GLCDFontEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "GLCD Font";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
