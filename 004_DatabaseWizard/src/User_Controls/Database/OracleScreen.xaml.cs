/*
 * Builds an Oracle connection from host, port, service name and login. On Next it passes that
 * connection string with a query over the current user's table columns to DatabaseSource. It moves
 * to the field-choosing screen only when DatabaseSource.Try returns true.
 */
using System.Data.OracleClient;
using System.Windows;
using System.Windows.Controls;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class OracleScreen : UserControl
    {
        MainWindow gthis;

        public OracleScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        /// <summary>
        /// Oracle's client reaches the service by its easy-connect name, host:port/service.
        /// </summary>
        string ConnectionString()
        {
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
            // Parsing the port rejects non-numbers and normalises the text, so host "db", port
            // "01521" and service "ORCL" give "db:1521/ORCL".
            builder.DataSource = txtHostName.Text + ":" + int.Parse(txtPort.Text) + "/" + txtService.Text;
            builder.UserID = txtUsername.Text;
            builder.Password = pwdPassword.Password;
            return builder.ConnectionString;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.oracleScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// USER_TAB_COLUMNS holds only objects the logged-in user owns, so names come without a
        /// schema, and COLUMN_ID keeps each table's columns in declared order.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The tables and views of the user's own schema.
            if (!DatabaseSource.Try(() => DatabaseSource.Open(ConnectionString(), s => new OracleConnection(s), DatabaseSource.QuoteAnsi,
                "SELECT TABLE_NAME, COLUMN_NAME FROM USER_TAB_COLUMNS ORDER BY TABLE_NAME, COLUMN_ID")))
                return;
            gthis.oracleScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
