/*
 * The first wizard page, where the user picks a source type. A list selection stores the item's
 * Tag in the shared C.databaseType, shows the localized explanation for that type and enables
 * Next. Next clears the tables left in the shared C state, hides this page and shows the page that
 * SourceScreen chooses for the type.
 */
using System.Windows;
using System.Windows.Controls;
using Localization = DatabaseWizard.LocalizationFiles.Localization;

namespace DatabaseWizard.User_Controls
{
    public partial class FirstScreen : UserControl
    {
        MainWindow gthis;

        public FirstScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void lstDatabaseTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The Tag strings of the list items are the keys that Explanation and SourceScreen
            // switch on, so a new item needs a matching case in both.
            C.databaseType = (string)((ListBoxItem)lstDatabaseTypes.SelectedItem).Tag;
            lblSelectDatabaseExplanation.Text = Explanation(C.databaseType);
            btnNext.IsEnabled = true;
        }

        static string Explanation(string databaseType)
        {
            switch (databaseType)
            {
                case "Text": return Localization.TextExplanation;
                case "Excel": return Localization.ExcelExplanation;
                case "Access": return Localization.AccessExplanation;
                case "XML": return Localization.XMLExplanation;
                case "MySQL": return Localization.MySqlExplanation;
                case "SqlServer": return Localization.SqlServerExplanation;
                case "Oracle": return Localization.OracleExplanation;
                case "PostgreSql": return Localization.PostgreSqlExplanation;
                case "Firebird": return Localization.FireBirdExplanation;
                case "WSDL": return Localization.WSDLExplanation;
                // Any tag not listed above, "Rest" among them, gets the REST explanation.
                default: return Localization.RestExplanation;
            }
        }

        /// <summary>
        /// The screen that takes the source of the given type: the file screen for files, else the connection screen.
        /// </summary>
        internal static UserControl SourceScreen(MainWindow gthis, string databaseType)
        {
            switch (databaseType)
            {
                case "MySQL": return gthis.mysqlScreen;
                case "SqlServer": return gthis.sqlserverScreen;
                case "Oracle": return gthis.oracleScreen;
                case "PostgreSql": return gthis.postgresqlScreen;
                case "Firebird": return gthis.firebirdScreen;
                case "WSDL": return gthis.wsdlScreen;
                case "Rest": return gthis.restScreen;
                // "Text", "Excel", "Access", "XML" and any unknown tag all go to the file page,
                // which sets itself up by C.databaseType.
                default: return gthis.selectFile;
            }
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The source screen hands over a new set of tables.
            C.sourceDataSet = null;
            // Clearing the fill callback along with the tables keeps an Access callback from an
            // earlier file from being applied to the next source.
            C.fillTable = null;
            gthis.firstScreen.Visibility = Visibility.Collapsed;
            // Showing the page raises its IsVisibleChanged handler, which is where the file page
            // resets itself when the type has changed.
            SourceScreen(gthis, C.databaseType).Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
