using System.Windows;
using System.Windows.Controls;

namespace DatabaseWizard.User_Controls.Database
{
    public partial class WSDLScreen : UserControl
    {
        MainWindow gthis;

        public WSDLScreen()
        {
            InitializeComponent();
            this.gthis = C.gthis();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            gthis.wsdlScreen.Visibility = Visibility.Collapsed;
            gthis.firstScreen.Visibility = Visibility.Visible;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            gthis.wsdlScreen.Visibility = Visibility.Collapsed;
            gthis.chooseFields.Visibility = Visibility.Visible;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            gthis.Close();
        }
    }
}
