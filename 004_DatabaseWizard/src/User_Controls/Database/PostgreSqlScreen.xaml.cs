/*
 * Collects a PostgreSQL host, port and login, and fills the database drop-down from the server's
 * catalogue. On Next it sends DatabaseSource a connection string for the chosen database plus a
 * column query. The list always connects through "postgres", while the column query connects to
 * the combo box's text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Npgsql;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class PostgreSqlScreen : UserControl
    {
        MainWindow gthis;

        public PostgreSqlScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        string ConnectionString(string database)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
            builder.Host = txtServer.Text;
            // int.Parse throws on an empty or non-numeric port; in both handlers this happens
            // inside the lambda given to Try.
            builder.Port = int.Parse(txtPort.Text);
            builder.Username = txtUsername.Text;
            builder.Password = pwdPassword.Password;
            builder.Database = database;
            return builder.ConnectionString;
        }

        private void cmbDatabase_DropDownOpened(object sender, EventArgs e)
        {
            // The list comes from the maintenance database, which every server has.
            string database = cmbDatabase.Text;
            // Templates and databases refusing connections are filtered out, and the typed text is
            // saved and restored because setting ItemsSource can overwrite it.
            DatabaseSource.Try(() => cmbDatabase.ItemsSource = DatabaseSource.Names(new NpgsqlConnection(ConnectionString("postgres")),
                "SELECT datname FROM pg_database WHERE datallowconn AND NOT datistemplate ORDER BY datname"));
            cmbDatabase.Text = database;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.postgresqlScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The tables and views of every schema but the server's own; those of the first schema on the search path
            // go by their name alone.
            if (!DatabaseSource.Try(() => DatabaseSource.Open(ConnectionString(cmbDatabase.Text), s => new NpgsqlConnection(s), DatabaseSource.QuoteAnsi,
                "SELECT NULLIF(table_schema, current_schema()), table_name, column_name FROM information_schema.columns " +
                "WHERE table_schema <> @p0 AND table_schema <> @p1 ORDER BY table_schema, table_name, ordinal_position",
                "pg_catalog", "information_schema")))
                return;
            gthis.postgresqlScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
