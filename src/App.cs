using System;

namespace FenteBex
{
    public class App : System.Windows.Application
    {
        [System.STAThread]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "8.0.31.0")]
        public static void Main()
        {
            FenteBex.App app = new FenteBex.App();
            app.InitializeComponent();
            app.Run();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "8.0.31.0")]
        public void InitializeComponent()
        {
            base.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
    }
}
