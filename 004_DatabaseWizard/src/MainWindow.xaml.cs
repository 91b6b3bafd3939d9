/*
 * The window finds a base folder from the command line and reads a language tag and a mode flag
 * from text files in that folder. It sets the localization culture before the XAML tree is built.
 * In edit mode it skips the first screen and loads a saved field table from XML into
 * C.selectedFieldsDataTable. When the window has loaded, it copies a localized string onto every
 * caption of each wizard screen. The order matters: C.defaultPath must be assigned before any file
 * read, and the culture must be chosen before any Localization string is read.
 */
using DatabaseWizard.LocalizationFiles;
using Localization = DatabaseWizard.LocalizationFiles.Localization;
using DatabaseWizard.User_Controls;
using DatabaseWizard.User_Controls.Database;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace DatabaseWizard
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs the whole start-up path. It reads dil.txt and result.txt from the base path, picks
        /// a culture, builds the controls, and then, only when the mode text contains "edit",
        /// rebuilds the field table from data.xml and opens the data settings screen directly.
        /// </summary>
        public MainWindow()
        {
            // Element 0 of GetCommandLineArgs is the program itself, so a length of 2 means
            // exactly one user argument. With no argument, or with two or more, the path stays
            // empty.
            string[] Args = Environment.GetCommandLineArgs();
            string Path = "";
            if (Args.Length == 2)
                Path = Args[1];
            else
                Path = "";

            // The path is joined to file names by plain concatenation, so it needs its trailing
            // separator. For example, "C:\\cfg\\" + "dil.txt" gives "C:\\cfg\\dil.txt", while
            // "C:\\cfg" would give "C:\\cfgdil.txt". An empty path makes every file name relative
            // to the current working directory.
            C.defaultPath = Path;

            string Language = "";

            // dil.txt must exist under the base path, because File.ReadAllText throws when the
            // file is missing and nothing in the constructor catches it. The same holds for
            // result.txt on the next line.
            Language = File.ReadAllText(C.defaultPath + "dil.txt");

            // Only checked further down for the substring "edit", which chooses between a fresh
            // wizard and reopening saved field settings.
            string ReuseSettings = File.ReadAllText(C.defaultPath + "result.txt");

            // Each test is a substring check, and the first match wins. A file holding "de-DE\r\n"
            // still selects de-DE, and a file that names two tags gets the one tested earlier.
            // "en-US" maps to the invariant culture (empty name), which makes the resource lookup
            // use the neutral strings. If no tag matches, Localization.Culture is not assigned
            // here at all.
            if (Language.Contains("en-US"))
                Localization.Culture = new CultureInfo("");
            else if (Language.Contains("ar-SA"))
                Localization.Culture = new CultureInfo("ar-SA");
            else if (Language.Contains("cs-CZ"))
                Localization.Culture = new CultureInfo("cs-CZ");
            else if (Language.Contains("de-DE"))
                Localization.Culture = new CultureInfo("de-DE");
            else if (Language.Contains("el-GR"))
                Localization.Culture = new CultureInfo("el-GR");
            else if (Language.Contains("es-ES"))
                Localization.Culture = new CultureInfo("es-ES");
            else if (Language.Contains("fa-IR"))
                Localization.Culture = new CultureInfo("fa-IR");
            else if (Language.Contains("fr-FR"))
                Localization.Culture = new CultureInfo("fr-FR");
            else if (Language.Contains("he-IL"))
                Localization.Culture = new CultureInfo("he-IL");
            else if (Language.Contains("it-IT"))
                Localization.Culture = new CultureInfo("it-IT");
            else if (Language.Contains("ko-KR"))
                Localization.Culture = new CultureInfo("ko-KR");
            else if (Language.Contains("nl-NL"))
                Localization.Culture = new CultureInfo("nl-NL");
            else if (Language.Contains("pl-PL"))
                Localization.Culture = new CultureInfo("pl-PL");
            else if (Language.Contains("pt-PT"))
                Localization.Culture = new CultureInfo("pt-PT");
            else if (Language.Contains("ru-RU"))
                Localization.Culture = new CultureInfo("ru-RU");
            else if (Language.Contains("si-LK"))
                Localization.Culture = new CultureInfo("si-LK");
            else if (Language.Contains("zh-CN"))
                Localization.Culture = new CultureInfo("zh-CN");
            else if (Language.Contains("tr-TR"))
                Localization.Culture = new CultureInfo("tr-TR");

            // The culture is assigned before this call. Any localized value read while building
            // the controls, or later in Window_Loaded, therefore comes from the chosen language.
            InitializeComponent();

            // A substring test, so any result.txt text that contains "edit" enables this branch.
            if (ReuseSettings.Contains("edit"))
            {
                // Hiding the first screen and showing dataSettings below makes the data settings
                // screen the one the user sees at start.
                firstScreen.Visibility = Visibility.Hidden;

                // In this mode no earlier screen has been filled in, so Back is turned off to keep
                // the user on the data settings screen.
                dataSettings.btnBack.IsEnabled = false;

                string XMLData = File.ReadAllText(C.defaultPath + "data.xml");

                DataSet dtst = new DataSet();

                // ReadXml infers the schema from the file. Tables[0] is the first table that
                // inference produces, and data.xml must yield at least one table or the indexer
                // throws.
                dtst.ReadXml(C.defaultPath + "data.xml");

                C.selectedFieldsDataTable = dtst.Tables[0];

                // DataColumnCollection.Remove throws when the named column is absent. data.xml
                // must therefore contain the pk, IsSelected and Copies columns, or the constructor
                // fails here.
                C.selectedFieldsDataTable.Columns.Remove("pk");
                C.selectedFieldsDataTable.Columns.Remove("IsSelected");
                C.selectedFieldsDataTable.Columns.Remove("Copies");

                try
                {
                    // Unlike the three removals above, a missing "Selected" column is tolerated:
                    // the exception is swallowed and the table is kept as it is.
                    C.selectedFieldsDataTable.Columns.Remove("Selected");
                }
                catch (Exception)
                {

                }

                dataSettings.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Runs after the constructor, so Localization.Culture is already set. Each property read
        /// below returns the string for that culture. Caption members set through Text take plain
        /// strings, while Content and Header accept any object.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.Title = Localization.MainScreenTitle;

            // The first screen has only an explanation and two type labels beyond the four
            // navigation buttons that every screen shares.
            firstScreen.lblSelectDatabaseExplanation.Text = Localization.lblSelectDatabaseExplanation;
            firstScreen.lblSelectDatabaseType.Content = Localization.lblSelectDatabaseType;
            firstScreen.lblSelectTypeOfDatabaseLower.Content = Localization.lblSelectTypeOfDatabaseLower;

            // Every screen repeats the same four navigation buttons, each with the same shared
            // resource string.
            firstScreen.btnBack.Content = Localization.btnBack;
            firstScreen.btnCancel.Content = Localization.btnCancel;
            firstScreen.btnFinish.Content = Localization.btnFinish;
            firstScreen.btnNext.Content = Localization.btnNext;

            // The file-selection screen also captions its preview group box through Header instead
            // of Content.
            selectFile.btnBack.Content = Localization.btnBack;
            selectFile.btnCancel.Content = Localization.btnCancel;
            selectFile.btnFinish.Content = Localization.btnFinish;
            selectFile.btnNext.Content = Localization.btnNext;
            selectFile.lblSelectFile.Content = Localization.lblSelectFile;
            selectFile.groupBox.Header = Localization.lblFilePreview;
            selectFile.lblTextFile.Content = Localization.lblTextFile;
            selectFile.btnSelectFile.Content = Localization.btnSelectFile;

            // The Firebird, MySQL and PostgreSQL screens take the same caption set: server, port,
            // user name, password and database, each with its explanatory text.
            firebirdScreen.btnBack.Content = Localization.btnBack;
            firebirdScreen.btnCancel.Content = Localization.btnCancel;
            firebirdScreen.btnFinish.Content = Localization.btnFinish;
            firebirdScreen.btnNext.Content = Localization.btnNext;
            firebirdScreen.lblFirebirdDatabase.Content = Localization.lblFirebirdDatabase;
            firebirdScreen.lblEnterConnectionInformation.Text = Localization.lblEnterConnectionInformation;
            firebirdScreen.lblServer.Content = Localization.lblServer;
            firebirdScreen.lblPort.Content = Localization.lblPort;
            // The resource name spells "UserName" while the control is lblEnterUsernamePassword,
            // so the two names do not match letter for letter.
            firebirdScreen.lblEnterUsernamePassword.Text = Localization.lblEnterUserNamePasswordInformation;
            firebirdScreen.lblUsername.Content = Localization.lblUserName;
            firebirdScreen.lblPassword.Content = Localization.lblPassword;
            firebirdScreen.lblDatabase.Content = Localization.lblDatabase;
            firebirdScreen.lblSelectOrEnterDatabase.Text = Localization.lblSelectOrEnterDatabaseName;


            // The MySQL caption set mirrors the Firebird one line for line. Only the title label
            // differs.
            mysqlScreen.btnBack.Content = Localization.btnBack;
            mysqlScreen.btnCancel.Content = Localization.btnCancel;
            mysqlScreen.btnFinish.Content = Localization.btnFinish;
            mysqlScreen.btnNext.Content = Localization.btnNext;
            mysqlScreen.lblMysqlDatabase.Content = Localization.lblMysqlDatabase;
            mysqlScreen.lblEnterConnectionInformation.Text = Localization.lblEnterConnectionInformation;
            mysqlScreen.lblServer.Content = Localization.lblServer;
            mysqlScreen.lblPort.Content = Localization.lblPort;
            mysqlScreen.lblEnterUsernamePassword.Text = Localization.lblEnterUserNamePasswordInformation;
            mysqlScreen.lblUsername.Content = Localization.lblUserName;
            mysqlScreen.lblPassword.Content = Localization.lblPassword;
            mysqlScreen.lblDatabase.Content = Localization.lblDatabase;
            mysqlScreen.lblSelectOrEnterDatabase.Text = Localization.lblSelectOrEnterDatabaseName;


            // The Oracle screen differs from the other server screens. It asks for a host name and
            // a service instead of a server, and it has no database caption.
            oracleScreen.btnBack.Content = Localization.btnBack;
            oracleScreen.btnCancel.Content = Localization.btnCancel;
            oracleScreen.btnFinish.Content = Localization.btnFinish;
            oracleScreen.btnNext.Content = Localization.btnNext;
            oracleScreen.lblOracleDatabase.Content = Localization.lblOracleDatabase;
            oracleScreen.lblEnterConnectionInformation.Text = Localization.lblEnterConnectionInformation;
            oracleScreen.lblHostName.Content = Localization.lblHostname;
            oracleScreen.lblService.Content = Localization.lblService;
            oracleScreen.lblPort.Content = Localization.lblPort;
            oracleScreen.lblEnterUsernamePassword.Text = Localization.lblEnterUserNamePasswordInformation;
            oracleScreen.lblUsername.Content = Localization.lblUserName;
            oracleScreen.lblPassword.Content = Localization.lblPassword;

            // The PostgreSQL screen sets its database label after the select-or-enter text, the
            // reverse of the Firebird and MySQL order. Since each line sets an independent
            // property, the order has no effect.
            postgresqlScreen.btnBack.Content = Localization.btnBack;
            postgresqlScreen.btnCancel.Content = Localization.btnCancel;
            postgresqlScreen.btnFinish.Content = Localization.btnFinish;
            postgresqlScreen.btnNext.Content = Localization.btnNext;
            postgresqlScreen.lblPostgreDatabase.Content = Localization.lblPostgreDatabase;
            postgresqlScreen.lblEnterConnectionInformation.Text = Localization.lblEnterConnectionInformation;
            postgresqlScreen.lblServer.Content = Localization.lblServer;
            postgresqlScreen.lblPort.Content = Localization.lblPort;
            postgresqlScreen.lblEnterUsernamePassword.Text = Localization.lblEnterUserNamePasswordInformation;
            postgresqlScreen.lblUsername.Content = Localization.lblUserName;
            postgresqlScreen.lblPassword.Content = Localization.lblPassword;
            postgresqlScreen.lblSelectOrEnterDatabase.Text = Localization.lblSelectOrEnterDatabaseName;
            postgresqlScreen.lblDatabase.Content = Localization.lblDatabase;

            // The REST screen has only an address caption and an explanation besides its
            // navigation buttons.
            restScreen.btnBack.Content = Localization.btnBack;
            restScreen.btnCancel.Content = Localization.btnCancel;
            restScreen.btnFinish.Content = Localization.btnFinish;
            restScreen.btnNext.Content = Localization.btnNext;
            restScreen.lblRestWebService.Content = Localization.lblRestWebService;
            restScreen.lblEnterWebServiceAddress.Content = Localization.lblEnterWebServiceAddress;
            restScreen.lblRestExplanation.Text = Localization.lblRestExplanation;

            // The SQL Server screen has no port caption. Instead it captions a pair of
            // authentication radio buttons before the user name and password labels.
            sqlserverScreen.btnBack.Content = Localization.btnBack;
            sqlserverScreen.btnCancel.Content = Localization.btnCancel;
            sqlserverScreen.btnFinish.Content = Localization.btnFinish;
            sqlserverScreen.btnNext.Content = Localization.btnNext;
            sqlserverScreen.lblSqlScreen.Content = Localization.lblSqlScreen;
            sqlserverScreen.lblEnterConnectionInformation.Text = Localization.lblEnterConnectionInformation;
            sqlserverScreen.lblServer.Content = Localization.lblServer;
            sqlserverScreen.lblChooseAuthentication.Text = Localization.lblChooseAuthentication;
            sqlserverScreen.rdbWinAut.Content = Localization.rdbWinAut;
            sqlserverScreen.rdbDataAut.Content = Localization.rdbDataAut;
            sqlserverScreen.lblUsername.Content = Localization.lblUserName;
            sqlserverScreen.lblPassword.Content = Localization.lblPassword;
            sqlserverScreen.lblDatabase.Content = Localization.lblDatabase;
            sqlserverScreen.lblSelectOrEnterDatabase.Text = Localization.lblSelectOrEnterDatabaseName;

            // The WSDL screen captions a read-service button, a method name label and a parameters
            // group box, again through Header.
            wsdlScreen.btnBack.Content = Localization.btnBack;
            wsdlScreen.btnCancel.Content = Localization.btnCancel;
            wsdlScreen.btnFinish.Content = Localization.btnFinish;
            wsdlScreen.btnNext.Content = Localization.btnNext;
            wsdlScreen.lblWSDLScreen.Content = Localization.lblWSDLScreen;
            wsdlScreen.lblEnterWebServiceInformation.Text = Localization.lblEnterWebServiceInformation;
            wsdlScreen.lblWebServiceAdress.Content = Localization.lblWebServiceAdress;
            wsdlScreen.btnReadService.Content = Localization.btnReadService;
            wsdlScreen.lblMethodName.Content = Localization.lblMethodName;
            wsdlScreen.grpParameters.Header = Localization.grpParameters;

            // The field chooser captions the table label, both field lists and the four buttons
            // that move fields between them.
            chooseFields.btnBack.Content = Localization.btnBack;
            chooseFields.btnCancel.Content = Localization.btnCancel;
            chooseFields.btnFinish.Content = Localization.btnFinish;
            chooseFields.btnNext.Content = Localization.btnNext;
            chooseFields.lblTablesAndFields.Content = Localization.lblTablesAndFields;
            chooseFields.lblChooseTableAndColumn.Content = Localization.lblChooseTableAndColumn;
            chooseFields.lblTable.Content = Localization.lblTable;
            chooseFields.lblAvailableFields.Content = Localization.lblAvailableFields;
            chooseFields.lblSelectedFields.Content = Localization.lblSelectedFields;
            chooseFields.btnAdd.Content = Localization.btnAdd;
            chooseFields.btnRemove.Content = Localization.btnRemove;
            chooseFields.btnAddAll.Content = Localization.btnAddAll;
            chooseFields.btnRemoveAll.Content = Localization.btnRemoveAll;

            // The data settings screen is also the screen shown at start in edit mode. Its
            // captions are set here the same way in both modes.
            dataSettings.btnBack.Content = Localization.btnBack;
            dataSettings.btnCancel.Content = Localization.btnCancel;
            dataSettings.btnFinish.Content = Localization.btnFinish;
            dataSettings.btnNext.Content = Localization.btnNext;
            dataSettings.lblDataPreviewandOtherTableSettings.Content = Localization.lblDataPreviewandOtherTableSettings;
            dataSettings.lblPreviewTheDataRetrievedFromDatabase.Content = Localization.lblPreviewTheDataRetrievedFromDatabase;
            // The four tab headers name the data, filter, sorting and data-retrieving pages.
            dataSettings.tabData.Header = Localization.tabData;
            dataSettings.tabFilter.Header = Localization.tabFilter;
            dataSettings.tabSorting.Header = Localization.tabSorting;
            dataSettings.tabDataRetrieving.Header = Localization.tabDataRetrieving;
            dataSettings.lblWarningDataPreview.Content = Localization.lblWarningDataPreview;
            // These action captions are set through Text, unlike the Content-based labels around
            // them.
            dataSettings.lblAddCondition.Text = Localization.lblAddCondition;
            dataSettings.lblAdd.Text = Localization.lblAdd;
            dataSettings.lblDelete.Text = Localization.lblDelete;
            dataSettings.lblMoveUp.Text = Localization.lblMoveUp;
            dataSettings.lblMoveDown.Text = Localization.lblMoveDown;
            // The print-time selection entries below caption the default-print choices: all
            // records, first record and last record.
            dataSettings.lblDataSelectionAtPrintTime.Content = Localization.lblDataSelectionAtPrintTime;
            dataSettings.lblDefaultPrint.Content = Localization.lblDefaultPrint;
            dataSettings.cmbAllRecords.Content = Localization.cmbAllRecords;
            dataSettings.cmbFirstRecord.Content = Localization.cmbFirstRecord;
            dataSettings.cmbLastRecord.Content = Localization.cmbLastRecord;
            dataSettings.lblNumberOfCopiesPerSecond.Content = Localization.lblNumberOfCopiesPerSecond;
            dataSettings.lblCopiesPerSecond.Content = Localization.lblCopiesPerSecond;
            // Captions for the automatic primary key option and its warning.
            dataSettings.cbxUseAutomaticPrimaryKey.Content = Localization.cbxUseAutomaticPrimaryKey;
            dataSettings.lblWarningPrimaryKey.Content = Localization.lblWarningPrimaryKey;

            // The file format screen captions the separator choices: comma, tab, semicolon and a
            // custom separator.
            fileFormat.btnBack.Content = Localization.btnBack;
            fileFormat.btnCancel.Content = Localization.btnCancel;
            fileFormat.btnFinish.Content = Localization.btnFinish;
            fileFormat.btnNext.Content = Localization.btnNext;
            fileFormat.cmbComma.Content = Localization.cmbComma;
            fileFormat.cmbCustomSeperator.Content = Localization.cmbCustomSeperator;
            fileFormat.cmbTab.Content = Localization.cmbTab;
            fileFormat.cmbSemicolon.Content = Localization.cmbSemicolon;
            fileFormat.lblFileFormat.Content = Localization.lblFileFormat;
            fileFormat.lblTheWizardHasAnalyzed.Text = Localization.lblTheWizardHasAnalyzed;

            fileFormat.lblFieldSeperation.Content = Localization.lblFieldSeperation;
            fileFormat.lblCustomSeperator.Content = Localization.lblCustomSeperator;
            fileFormat.lblFields.Header = Localization.lblFields;
            // The warning on this screen reuses lblWarningDataPreview, so it shows the same text
            // as the data preview warning on the data settings screen.
            fileFormat.lblWarning.Content = Localization.lblWarningDataPreview;

            // The result screen is the last one captioned, with its title, explanatory text and
            // print-result header.
            resultScreen.btnBack.Content = Localization.btnBack;
            resultScreen.btnCancel.Content = Localization.btnCancel;
            resultScreen.btnFinish.Content = Localization.btnFinish;
            resultScreen.btnNext.Content = Localization.btnNext;

            resultScreen.lblResultScreen.Content = Localization.lblResultScreen;
            resultScreen.lblThisScreenWillBeYourResultScreen.Text = Localization.lblThisScreenWillBeYourResultScreen;
            // Header rather than Content is set here, matching the other grouped captions on these
            // screens.
            resultScreen.lblPrintResult.Header = Localization.lblPrintResult;
        }
    }
}
