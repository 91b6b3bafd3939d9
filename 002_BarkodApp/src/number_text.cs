using System.Globalization;
using System.Windows.Forms;

namespace solsatix.ozel_kontrol
{
	/// <summary>
	/// A TextBox that takes numbers only: digits, a leading minus sign and the current culture's
	/// decimal separator. The dialogs read it back with Convert.ToDouble / Convert.ToInt32.
	/// </summary>
	public class number_text : TextBox
	{
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			string ayrac = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			char c = e.KeyChar;
			if (!char.IsControl(c) && !char.IsDigit(c)
				&& !(c == '-' && SelectionStart == 0 && !Text.Contains("-"))
				&& !(ayrac.IndexOf(c) >= 0 && !Text.Contains(ayrac)))
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}

namespace number_TextBox
{
}
