using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Localization = DatabaseWizard.LocalizationFiles.Localization;

namespace DatabaseWizard.User_Controls
{
    public partial class FileFormat : UserControl
    {
        MainWindow gthis;

        /// <summary>
        /// The text file shown, its text (null while the controls are set) and its fields by the chosen separator.
        /// </summary>
        string shownFile;
        string text;
        DataTable table;

        public FileFormat()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A file read before keeps the separator the user chose for it.
            if (((UserControl)sender).Visibility != Visibility.Visible || gthis.selectFile.fileName == shownFile)
                return;
            shownFile = gthis.selectFile.fileName;
            text = null;
            string fileText = FileReaders.ReadText(shownFile);
            char separator = FileReaders.DetectSeparator(fileText);
            txtCustomSeperator.Text = "";
            switch (separator)
            {
                case '\t': cmbSeperator.SelectedItem = cmbTab; break;
                case ';': cmbSeperator.SelectedItem = cmbSemicolon; break;
                case ',': cmbSeperator.SelectedItem = cmbComma; break;
                default:
                    txtCustomSeperator.Text = separator.ToString();
                    cmbSeperator.SelectedItem = cmbCustomSeperator;
                    break;
            }
            text = fileText;
            ShowFields();
        }

        /// <summary>
        /// The chosen separator; none while the custom one is not a single character.
        /// </summary>
        char? Separator()
        {
            if (cmbSeperator.SelectedItem == cmbTab)
                return '\t';
            if (cmbSeperator.SelectedItem == cmbSemicolon)
                return ';';
            if (cmbSeperator.SelectedItem == cmbCustomSeperator)
                return txtCustomSeperator.Text.Length == 1 ? txtCustomSeperator.Text[0] : (char?)null;
            return ',';
        }

        /// <summary>
        /// Splits the file by the chosen separator and shows its fields, the first line giving their names.
        /// </summary>
        void ShowFields()
        {
            if (text == null)
                return;
            txtCustomSeperator.IsEnabled = cmbSeperator.SelectedItem == cmbCustomSeperator;
            char? separator = Separator();
            table = separator == null ? null : FileReaders.ParseText(text, separator.Value, Path.GetFileNameWithoutExtension(shownFile));
            dataGrid.ItemsSource = table == null ? null : table.DefaultView;
        }

        private void cmbSeperator_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowFields();
        }

        private void txtCustomSeperator_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (cmbSeperator.SelectedItem == cmbCustomSeperator)
                ShowFields();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.fileFormat.Visibility = Visibility.Collapsed;
            gthis.selectFile.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (table == null)
            {
                MessageBox.Show(Localization.mbYouMustEnterChar);
                return;
            }
            // The one table of the file, with its rows.
            C.sourceDataSet = new DataSet();
            C.sourceDataSet.Tables.Add(table.Copy());
            C.fillTable = null;
            gthis.fileFormat.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
