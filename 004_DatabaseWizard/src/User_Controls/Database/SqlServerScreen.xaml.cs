/*
 * Takes a SQL Server instance and either Windows or SQL Server authentication, and lists the
 * instance's databases for the drop-down. On Next it passes DatabaseSource a connection string for
 * the chosen database with a column query. The radio buttons decide both whether the login boxes
 * are enabled and whether ConnectionString includes them.
 */
using System;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class SqlServerScreen : UserControl
    {
        MainWindow gthis;

        public SqlServerScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        string ConnectionString(string database)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = txtServer.Text;
            // IsChecked is a nullable bool, and only true selects Windows authentication; then the
            // user name and password are left out even if filled in.
            builder.IntegratedSecurity = rdbWinAut.IsChecked == true;
            if (!builder.IntegratedSecurity)
            {
                builder.UserID = txtUsername.Text;
                builder.Password = pwdPassword.Password;
            }
            // An empty InitialCatalog, as the drop-down handler passes, lets the server open the
            // login's default database.
            builder.InitialCatalog = database;
            return builder.ConnectionString;
        }

        /// <summary>
        /// The user name and password count only with the server's own authentication.
        /// </summary>
        private void rdbDataAut_Changed(object sender, RoutedEventArgs e)
        {
            txtUsername.IsEnabled = rdbDataAut.IsChecked == true;
            pwdPassword.IsEnabled = rdbDataAut.IsChecked == true;
        }

        private void cmbDatabase_DropDownOpened(object sender, EventArgs e)
        {
            // The typed name is kept across the ItemsSource change and put back, so opening the
            // list does not lose it.
            string database = cmbDatabase.Text;
            DatabaseSource.Try(() => cmbDatabase.ItemsSource = DatabaseSource.Names(new SqlConnection(ConnectionString("")), "SELECT name FROM sys.databases ORDER BY name"));
            cmbDatabase.Text = database;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.sqlserverScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// INFORMATION_SCHEMA.COLUMNS covers tables and views of the connected database; when dbo
        /// is the user's default schema, dbo.Orders arrives as (NULL, Orders).
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The tables and views of the database; those of the user's default schema go by their name alone.
            if (!DatabaseSource.Try(() => DatabaseSource.Open(ConnectionString(cmbDatabase.Text), s => new SqlConnection(s), DatabaseSource.QuoteSqlServer,
                "SELECT NULLIF(TABLE_SCHEMA, SCHEMA_NAME()), TABLE_NAME, COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS ORDER BY TABLE_SCHEMA, TABLE_NAME, ORDINAL_POSITION")))
                return;
            gthis.sqlserverScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
