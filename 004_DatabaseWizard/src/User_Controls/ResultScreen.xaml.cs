using System.Data;
using System.Windows;
using System.Windows.Controls;
using Localization = DatabaseWizard.LocalizationFiles.Localization;

namespace DatabaseWizard.User_Controls
{
    public partial class ResultScreen : UserControl
    {
        MainWindow gthis;
        DataTable resultTable;

        public ResultScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (((UserControl)sender).Visibility == Visibility.Visible)
            {
                resultTable = ResultTable(C.modifiedDataTable);
                dataGrid.ItemsSource = resultTable.DefaultView;
            }
        }

        /// <summary>
        /// The records with the columns that the label designer and edit mode read: pk (numbered when the key is
        /// automatic, else the table's own pk column), IsSelected (the records printed by default) and Copies.
        /// </summary>
        static DataTable ResultTable(DataTable modifiedDataTable)
        {
            DataTable table = modifiedDataTable.Copy();
            if (!table.Columns.Contains("pk"))
                table.Columns.Add("pk", typeof(int)).SetOrdinal(0);
            table.Columns.Add("IsSelected", typeof(bool));
            table.Columns.Add("Copies", typeof(int));
            int last = table.Rows.Count - 1;
            for (int i = 0; i <= last; i++)
            {
                DataRow row = table.Rows[i];
                if (C.isAutomaticPrimaryKey)
                    row["pk"] = i + 1;
                row["IsSelected"] = C.printPages == "all" || (C.printPages == "first" && i == 0) || (C.printPages == "last" && i == last);
                row["Copies"] = C.copyCount;
            }
            return table;
        }

        private void dataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (e.PropertyName == "Copies")
                e.Column.Header = Localization.grdPrintCount;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.resultScreen.Visibility = Visibility.Collapsed;
            gthis.dataSettings.Visibility = Visibility.Visible;
        }

        private void btnFinish_Click(object sender, RoutedEventArgs e)
        {
            // The schema is written with the rows, so edit mode reads the columns back with their types.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(resultTable);
            dataSet.WriteXml(C.defaultPath + "data.xml", XmlWriteMode.WriteSchema);
            MessageBox.Show(Localization.mbOperationCompleted);
            gthis.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
