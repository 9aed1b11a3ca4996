using System;
using System.Windows.Forms;

namespace GLCDView
{
	/// <summary>
	/// A TextBox that takes digits and the editing keys only.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
			base.OnKeyPress(e);
		}
	}
}
