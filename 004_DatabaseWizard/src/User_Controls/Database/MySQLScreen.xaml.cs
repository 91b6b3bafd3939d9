/*
 * Gathers a MySQL server, port and login, and lists the server's databases for the drop-down. On
 * Next it gives DatabaseSource a connection string for the chosen database and a column query,
 * then switches to the field-choosing screen. ConnectionString serves both paths: the list passes
 * an empty database name, and Next passes the combo box text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MySqlConnector;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class MySQLScreen : UserControl
    {
        MainWindow gthis;

        public MySQLScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        string ConnectionString(string database)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = txtServer.Text;
            // uint.Parse throws on a negative, empty or non-numeric port.
            builder.Port = uint.Parse(txtPort.Text);
            builder.UserID = txtUsername.Text;
            builder.Password = pwdPassword.Password;
            builder.Database = database;
            return builder.ConnectionString;
        }

        private void cmbDatabase_DropDownOpened(object sender, EventArgs e)
        {
            // Setting ItemsSource can replace the text typed into the editable combo box, so it is
            // saved here and written back afterwards, whether or not loading succeeded.
            string database = cmbDatabase.Text;
            DatabaseSource.Try(() => cmbDatabase.ItemsSource = DatabaseSource.Names(new MySqlConnection(ConnectionString("")), "SHOW DATABASES"));
            cmbDatabase.Text = database;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.mysqlScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The tables and views of the database the connection opens in.
            if (!DatabaseSource.Try(() => DatabaseSource.Open(ConnectionString(cmbDatabase.Text), s => new MySqlConnection(s), DatabaseSource.QuoteMySql,
                "SELECT TABLE_NAME, COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() ORDER BY TABLE_NAME, ORDINAL_POSITION")))
                return;
            gthis.mysqlScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
