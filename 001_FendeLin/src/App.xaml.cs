using System.Windows;

namespace FendeLin
{
    /// <summary>
    /// Interaction logic for App.xaml. The program starts by opening MainWindow.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new MainWindow().Show();
        }
    }
}
