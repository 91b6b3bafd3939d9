using System;
using System.Data;
using System.Windows;

namespace DatabaseWizard
{
    /// <summary>
    /// Values the wizard's screens hand to each other.
    /// </summary>
    public class C
    {
        /// <summary>
        /// Folder prefix from the command line, joined to dil.txt, result.txt and data.xml.
        /// </summary>
        public static string defaultPath = "";

        /// <summary>
        /// The chosen columns and rows of the source (ChooseFields), or data.xml's rows in edit mode.
        /// </summary>
        public static DataTable selectedFieldsDataTable;

        /// <summary>
        /// selectedFieldsDataTable after DataSettings' filter and sort, shown and saved by ResultScreen.
        /// </summary>
        public static DataTable modifiedDataTable;

        /// <summary>
        /// Set when DataSettings goes back to ChooseFields, which then keeps the choice it shows.
        /// </summary>
        public static bool dataSettingsBack;

        public static int copyCount = 1;

        /// <summary>
        /// Records printed by default: "first", "last" or "all".
        /// </summary>
        public static string printPages = "first";

        public static bool isAutomaticPrimaryKey;

        /// <summary>
        /// Source type chosen on FirstScreen: Text, Excel, Access, XML, MySQL, SqlServer, Oracle, PostgreSql,
        /// Firebird, WSDL or Rest.
        /// </summary>
        public static string databaseType;

        /// <summary>
        /// The source's tables, set by the source screen before it shows ChooseFields.
        /// </summary>
        public static DataSet sourceDataSet;

        /// <summary>
        /// Reads the rows of a table of sourceDataSet that holds only its columns; null when the tables hold their rows.
        /// </summary>
        public static Action<DataTable> fillTable;

        /// <summary>
        /// The main window. WPF makes the first window created its MainWindow, so this already answers while
        /// MainWindow's InitializeComponent builds the screens.
        /// </summary>
        public static MainWindow gthis()
        {
            return (MainWindow)Application.Current.MainWindow;
        }
    }
}
