/*
 * Takes a REST address and fetches it through WebService.ReadRest. When the reply yields tables,
 * it stores them in C.sourceDataSet and shows the field-choosing screen. Every failure stops on
 * this screen with a message box.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Localization = DatabaseWizard.LocalizationFiles.Localization;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class RestScreen : UserControl
    {
        MainWindow gthis;

        public RestScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.restScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // Whitespace alone counts as empty, and the trimmed address is what gets fetched.
            if (txtWebServiceAddress.Text.Trim() == "")
            {
                MessageBox.Show(Localization.mbPleaseFirstlyWriteWebServiceAddress);
                return;
            }
            DataSet dataSet;
            try
            {
                dataSet = WebService.ReadRest(txtWebServiceAddress.Text.Trim());
            }
            catch (Exception ex)
            {
                // Download and HTTP errors arrive here; a reply that parses as neither JSON nor
                // XML, or yields no table, comes back as null instead.
                MessageBox.Show(ex.Message);
                return;
            }
            if (dataSet == null)
            {
                MessageBox.Show(Localization.mbWrongXMLFormat);
                return;
            }
            // The same handoff as WSDLScreen's Next: the tables go into C.sourceDataSet and
            // C.fillTable is set to null.
            C.sourceDataSet = dataSet;
            C.fillTable = null;
            gthis.restScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
