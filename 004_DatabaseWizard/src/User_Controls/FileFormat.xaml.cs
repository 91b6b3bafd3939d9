using System.Windows;
using System.Windows.Controls;

namespace DatabaseWizard.User_Controls
{
    public partial class FileFormat : UserControl
    {
        MainWindow gthis;

        public FileFormat()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.fileFormat.Visibility = Visibility.Collapsed;
            gthis.selectFile.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            gthis.fileFormat.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
