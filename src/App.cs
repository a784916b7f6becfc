using System;

namespace FenteBex
{
    public class App : System.Windows.Application
    {
        [System.STAThread]
        public static void Main()
        {
            FenteBex.App app = new FenteBex.App();
            app.InitializeComponent();
            app.Run();
        }

        public void InitializeComponent()
        {
            base.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
    }
}
