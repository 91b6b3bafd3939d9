/*
 * The file step for the file-based source types. When shown, it drops the earlier choice if
 * C.databaseType changed since the last visit, then sets its labels and preview control for the
 * type. Picking a file loads it at once: a text file only gets a preview of its first lines, as
 * FileFormat parses it later, while Excel, Access and XML files are read into C.sourceDataSet and
 * their first table is shown. fileName is kept only when loading succeeds, and Next rereads the
 * file if the shared tables were cleared meanwhile.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Localization = DatabaseWizard.LocalizationFiles.Localization;

namespace DatabaseWizard.User_Controls
{
    public partial class SelectFile : UserControl
    {
        MainWindow gthis;

        /// <summary>
        /// The chosen file (FileFormat reads a text file from here), and the type it was chosen for.
        /// </summary>
        internal string fileName;
        /// <summary>
        /// The database type the page was last set up for. It starts as null, so the first showing
        /// always resets the page.
        /// </summary>
        string fileType;

        public SelectFile()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (((UserControl)sender).Visibility == Visibility.Visible)
            {
                // Another type chosen on FirstScreen starts without a file.
                if (fileType != C.databaseType)
                {
                    fileType = C.databaseType;
                    fileName = null;
                    txtFile.Text = "";
                    txtPreview.Text = "";
                    dataGrid.ItemsSource = null;
                }
                switch (C.databaseType)
                {
                    case "Excel": lblTextFile.Content = Localization.lblExcelFile; break;
                    case "Access": lblTextFile.Content = Localization.lblAccessFile; break;
                    case "XML": lblTextFile.Content = Localization.lblXmlFile; break;
                    default: lblTextFile.Content = Localization.lblTextFile; break;
                }
                lblOfficeWarning.Text = Localization.lblOfficeWarning;
                lblOfficeWarning.Visibility = C.databaseType == "Excel" || C.databaseType == "Access" ? Visibility.Visible : Visibility.Collapsed;
                txtPreview.Visibility = C.databaseType == "Text" ? Visibility.Visible : Visibility.Collapsed;
                // Text files get a raw line preview, and every other type gets the table grid.
                dataGrid.Visibility = C.databaseType == "Text" ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        private void btnSelectFile_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            switch (C.databaseType)
            {
                case "Excel": dialog.Filter = Localization.ExcelFileFilter; break;
                case "Access": dialog.Filter = Localization.AccessFileFilter; break;
                case "XML": dialog.Filter = Localization.XMLFileFilter; break;
                default: dialog.Filter = Localization.TextFileFilter; break;
            }
            // ShowDialog returns a nullable bool. On cancel the previous file and path stay as
            // they were.
            if (dialog.ShowDialog() == true)
            {
                txtFile.Text = dialog.FileName;
                // The path box shows the file even when loading fails, but fileName becomes null,
                // so Next refuses to go on.
                fileName = LoadFile(dialog.FileName) ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// Shows the file's first lines (text), or reads its tables into C.sourceDataSet and shows the first one.
        /// </summary>
        bool LoadFile(string file)
        {
            // The shared tables and callback are cleared before reading, so a failed load leaves
            // nothing from the previous file.
            C.sourceDataSet = null;
            C.fillTable = null;
            txtPreview.Text = "";
            dataGrid.ItemsSource = null;
            try
            {
                if (C.databaseType == "Text")
                {
                    txtPreview.Text = string.Join("\n", FileReaders.ReadText(file).Split('\n').Take(20));
                    return true;
                }
                DataSet dataSet;
                if (C.databaseType == "Excel")
                    dataSet = FileReaders.ReadExcel(file);
                else if (C.databaseType == "Access")
                {
                    dataSet = FileReaders.ReadAccess(file);
                    // The callback captures the file path, so a table of this set can later be
                    // filled from the same file through C.fillTable.
                    C.fillTable = table => FileReaders.FillAccessTable(file, table);
                }
                else
                {
                    dataSet = FileReaders.ReadXml(file);
                    // An XML file that yields no tables is treated as a format error and reaches
                    // the catch below.
                    if (dataSet.Tables.Count == 0)
                        throw new FormatException();
                }
                if (dataSet.Tables.Count > 0)
                {
                    // Only the Access branch sets the callback, so only an Access table is filled
                    // before it is shown.
                    if (C.fillTable != null)
                        C.fillTable(dataSet.Tables[0]);
                    dataGrid.ItemsSource = dataSet.Tables[0].DefaultView;
                }
                // An Excel or Access file with no tables still counts as loaded, with an empty set
                // and an empty grid.
                C.sourceDataSet = dataSet;
                return true;
            }
            catch (Exception ex)
            {
                // The callback may already be set when a later step throws, so it is dropped here
                // too.
                C.fillTable = null;
                // For XML every failure shows the same format message; the other types show the
                // exception's own text.
                MessageBox.Show(C.databaseType == "XML" ? Localization.mbWrongXMLFormat : ex.Message);
                return false;
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.selectFile.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // Null means either no file was chosen or the last load failed.
            if (fileName == null)
            {
                MessageBox.Show(Localization.mbYouDidntChooseAnyFile);
                return;
            }
            // FirstScreen drops the tables when it is passed again: the same file is read anew.
            if (C.databaseType != "Text" && C.sourceDataSet == null && !LoadFile(fileName))
                return;
            gthis.selectFile.Visibility = Visibility.Collapsed;
            // A text file goes on to its format, the other files straight to their tables.
            if (C.databaseType == "Text")
                gthis.fileFormat.Visibility = Visibility.Visible;
            else
                gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
