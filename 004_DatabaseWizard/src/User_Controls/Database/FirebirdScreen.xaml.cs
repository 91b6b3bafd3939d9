/*
 * Collects a Firebird server, port, login and database file path, and builds a connection string
 * from them. Next passes that string to DatabaseSource with an FbConnection factory, ANSI quoting
 * and a query for the user tables' columns. It moves to the field-choosing screen only when
 * DatabaseSource.Try returns true. Back returns to the first screen and Cancel closes the main
 * window.
 */
using System.Windows;
using System.Windows.Controls;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using Localization = DatabaseWizard.LocalizationFiles.Localization;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class FirebirdScreen : UserControl
    {
        MainWindow gthis;

        public FirebirdScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        /// <summary>
        /// A Firebird database is a file on the server, named by its path there.
        /// </summary>
        string ConnectionString()
        {
            FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
            builder.DataSource = txtServer.Text;
            // int.Parse throws on an empty or non-numeric port, or one beyond int's range; because
            // ConnectionString runs inside the lambda handed to Try, that failure arises within
            // that call.
            builder.Port = int.Parse(txtPort.Text);
            builder.UserID = txtUsername.Text;
            builder.Password = pwdPassword.Password;
            builder.Database = txtDatabase.Text;
            return builder.ConnectionString;
        }

        private void btnSelectDatabase_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = Localization.FirebirdFileFilter;
            // A cancelled dialog leaves whatever path was already typed.
            if (dialog.ShowDialog() == true)
                txtDatabase.Text = dialog.FileName;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.firebirdScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The tables and views that are not the server's own (system flag 0, or none in old databases).
            if (!DatabaseSource.Try(() => DatabaseSource.Open(ConnectionString(), s => new FbConnection(s), DatabaseSource.QuoteAnsi,
                "SELECT TRIM(r.RDB$RELATION_NAME), TRIM(f.RDB$FIELD_NAME) FROM RDB$RELATIONS r " +
                "JOIN RDB$RELATION_FIELDS f ON f.RDB$RELATION_NAME = r.RDB$RELATION_NAME " +
                "WHERE r.RDB$SYSTEM_FLAG = @p0 OR r.RDB$SYSTEM_FLAG IS NULL ORDER BY r.RDB$RELATION_NAME, f.RDB$FIELD_POSITION", 0)))
                return;
            // Reached only when Try returned true; otherwise the user stays here to correct the
            // inputs.
            gthis.firebirdScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
