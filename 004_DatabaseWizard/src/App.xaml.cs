using System.Windows;

namespace DatabaseWizard {

    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application {
    }
}
