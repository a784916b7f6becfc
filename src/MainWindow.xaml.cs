/*
 * Shows a web player page in a WebView2 control. When the window loads, it creates a browser
 * environment with a per-user data folder, turns off context menus, dev tools, the status bar and
 * browser shortcuts, then navigates to the fixed start URL. A failed navigation triggers a reload
 * after fifteen seconds.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Web.WebView2.Core;

namespace FenteBex
{
    public partial class MainWindow : System.Windows.Window
    {
        private const string StartUrl = "https://admin.valnoto.example/player";

        public MainWindow()
        {
            this.InitializeComponent();
            this.Loaded += MainWindow_Loaded;
        }

        private async void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The profile lives under the user's local application data, so browser data
                // persists between runs.
                string userDataFolder = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "VALNOTO",
                    "Player",
                    "WebView2");

                Directory.CreateDirectory(userDataFolder);

                CoreWebView2Environment environment =
                    await CoreWebView2Environment.CreateAsync(null, userDataFolder);

                await PlayerWebView.EnsureCoreWebView2Async(environment);

                PlayerWebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                PlayerWebView.CoreWebView2.Settings.AreDevToolsEnabled = false;
                PlayerWebView.CoreWebView2.Settings.IsStatusBarEnabled = false;
                PlayerWebView.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;

                // The handler is attached before Source is set, so the first navigation's result
                // is also seen.
                PlayerWebView.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;
                PlayerWebView.Source = new Uri(StartUrl);
            }
            catch (Exception ex)
            {
                // Any startup failure, such as a missing WebView2 runtime, is reported here.
                MessageBox.Show(
                    "VALNOTO konnte nicht gestartet werden:\n\n" + ex.Message,
                    "FenteBex");
            }
        }

        private async void CoreWebView2_NavigationCompleted(
            object sender,
            CoreWebView2NavigationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                return;
            }

            // If a reload fails, this handler fires again, so retries repeat every 15 seconds
            // until one succeeds.
            await Task.Delay(15000);

            try
            {
                // Exceptions are swallowed because an async void handler would otherwise bring the
                // application down.
                PlayerWebView.CoreWebView2?.Reload();
            }
            catch
            {
            }
        }
    }
}
