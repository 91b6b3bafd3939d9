/*
 * A box for a whole number of zero or more. Typed input is limited to digits, and the buttons
 * parse the text, step it by one and write it back.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DatabaseWizard.User_Controls
{
    /// <summary>
    /// A box for a non-negative integer with up and down buttons.
    /// </summary>
    public partial class NumericUpDown : UserControl
    {
        public NumericUpDown()
        {
            InitializeComponent();
        }

        public string Text
        {
            get { return txtNumber.Text; }
            set { txtNumber.Text = value; }
        }

        private void txtNumber_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Only digits may be typed.
            foreach (char c in e.Text)
            {
                if (!char.IsDigit(c))
                    e.Handled = true;
            }
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            int number;
            // Text that does not parse, such as an empty box, leaves number at 0, so Up turns ""
            // into "1".
            int.TryParse(txtNumber.Text, out number);
            txtNumber.Text = (number + 1).ToString();
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            int number;
            int.TryParse(txtNumber.Text, out number);
            // Down stops at zero: "0" stays "0", and "" becomes "0".
            if (number > 0)
                number--;
            txtNumber.Text = number.ToString();
        }
    }
}
