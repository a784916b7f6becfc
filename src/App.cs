/*
 * Creates the WPF application, sets MainWindow.xaml as its startup window, then runs the message
 * loop.
 */
using System;

namespace FenteBex
{
    public class App : System.Windows.Application
    {
        [STAThread]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }

        public void InitializeComponent()
        {
            base.StartupUri = new Uri("MainWindow.xaml", UriKind.Relative);
        }
    }
}
