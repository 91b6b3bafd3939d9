// How a source screen hands its tables to this screen:
//   1. Put the source's tables into C.sourceDataSet, one DataTable per table, sheet or result, named as the
//      user should see it in the table list (TableName), each with its columns.
//   2. If the tables hold their rows, leave C.fillTable null. If they hold only their columns (a database's
//      tables), set C.fillTable to a method that reads the rows of the table it is given into that table; it is
//      called on Next for the chosen table only, each time on an emptied table.
//   3. Hide the source screen and show chooseFields, as every screen does through C.gthis().
// FirstScreen clears both when a type is chosen. Back returns to the screen of C.databaseType (FileFormat for text).
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DatabaseWizard.User_Controls
{
    public partial class ChooseFields : UserControl
    {
        MainWindow gthis;

        public ChooseFields()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (((UserControl)sender).Visibility == Visibility.Visible)
            {
                // Coming back from DataSettings keeps the table and fields chosen before.
                if (C.dataSettingsBack)
                {
                    C.dataSettingsBack = false;
                    return;
                }
                cmbTables.Items.Clear();
                lstAvailableFields.Items.Clear();
                lstSelectedFields.Items.Clear();
                if (C.sourceDataSet != null)
                {
                    foreach (DataTable table in C.sourceDataSet.Tables)
                        cmbTables.Items.Add(table.TableName);
                }
                if (cmbTables.Items.Count > 0)
                    cmbTables.SelectedIndex = 0;
                btnNext.IsEnabled = false;
            }
        }

        private void cmbTables_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            lstSelectedFields.Items.Clear();
            ShowAvailableFields();
        }

        /// <summary>
        /// Lists the chosen table's columns that are not selected, in the table's order.
        /// </summary>
        private void ShowAvailableFields()
        {
            lstAvailableFields.Items.Clear();
            if (cmbTables.SelectedIndex != -1)
            {
                foreach (DataColumn column in C.sourceDataSet.Tables[cmbTables.SelectedIndex].Columns)
                {
                    if (!lstSelectedFields.Items.Contains(column.ColumnName))
                        lstAvailableFields.Items.Add(column.ColumnName);
                }
            }
            btnNext.IsEnabled = lstSelectedFields.Items.Count > 0;
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            foreach (string field in lstAvailableFields.SelectedItems.Cast<string>().ToList())
                lstSelectedFields.Items.Add(field);
            ShowAvailableFields();
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            foreach (string field in lstSelectedFields.SelectedItems.Cast<string>().ToList())
                lstSelectedFields.Items.Remove(field);
            ShowAvailableFields();
        }

        private void btnAddAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (string field in lstAvailableFields.Items)
                lstSelectedFields.Items.Add(field);
            ShowAvailableFields();
        }

        private void btnRemoveAll_Click(object sender, RoutedEventArgs e)
        {
            lstSelectedFields.Items.Clear();
            ShowAvailableFields();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.chooseFields.Visibility = Visibility.Collapsed;
            if (C.databaseType == "Text")
                gthis.fileFormat.Visibility = Visibility.Visible;
            else
                FirstScreen.SourceScreen(gthis, C.databaseType).Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            DataTable table = C.sourceDataSet.Tables[cmbTables.SelectedIndex];
            if (C.fillTable != null)
            {
                table.Clear();
                C.fillTable(table);
            }
            // All rows of the chosen table, with the selected fields in the order they were added.
            string[] fields = new string[lstSelectedFields.Items.Count];
            lstSelectedFields.Items.CopyTo(fields, 0);
            C.selectedFieldsDataTable = new DataView(table).ToTable(table.TableName, false, fields);
            gthis.chooseFields.Visibility = Visibility.Collapsed;
            gthis.dataSettings.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
