using System.Windows;
using System.Windows.Controls;

namespace DatabaseWizard.User_Controls
{
    public partial class SelectFile : UserControl
    {
        MainWindow gthis;

        public SelectFile()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.selectFile.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            gthis.selectFile.Visibility = Visibility.Collapsed;
            // A text file goes on to its format, the other files straight to their tables.
            if (C.databaseType == "Text")
                gthis.fileFormat.Visibility = Visibility.Visible;
            else
                gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
