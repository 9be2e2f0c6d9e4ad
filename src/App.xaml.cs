using System;
using System.Windows;
using System.Windows.Media; // VisualTreeHelper class
using System.Windows.Media.Animation;

namespace screensaver
{

    public partial class App : System.Windows.Application
    {
        void OnStartup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length > 0)
            {
                // Only the first two characters count, so "/c:1234" is treated as "/c".
                string firstArg = e.Args[0].ToLower(
                    System.Globalization.CultureInfo.InvariantCulture).Trim().Substring(0, 2);
                switch (firstArg)
                {
                    case "/c": // show the configuration dialog
                        Settings window = new Settings();
                        window.Show();
                        break;

                    case "/p": // preview mode - not supported, kills the screensaver instead
                        Shutdown();
                        break;

                    case "/s": // full screen mode
                        ShowScreensaver();
                        break;

                    default:
                        Shutdown();
                        break;
                }
            }
            else // no args, default to full screen mode
            {
                ShowScreensaver();
            }
        }

        // Creates the full screen window(s) and shows them
        private void ShowScreensaver()
        {
            // The primary window is maximized on the primary screen. The other windows are sized
            // by hand to cover their own monitors.
            Window1 main = new Window1();
            main.WindowStartupLocation = WindowStartupLocation.Manual;
            System.Drawing.Rectangle r = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            main.WindowState = WindowState.Maximized;

            // For each additional monitor, create a new window and move it to that monitor
            foreach (System.Windows.Forms.Screen myScreen in System.Windows.Forms.Screen.AllScreens)
            {
                // Each Window1 joins Application.Current.Windows when it is constructed, so the
                // loop below shows it without keeping a reference here.
                if (myScreen != System.Windows.Forms.Screen.PrimaryScreen)
                {
                    Window1 additional = new Window1();
                    additional.WindowStartupLocation = WindowStartupLocation.Manual;
                    r = myScreen.Bounds;

                    // Position at the -7 offset to hide the borders of the window
                    additional.Left = r.X - 7;
                    additional.Top = r.Y - 7;
                    // Large enough to anticipate different window styles on monitors
                    additional.Width = r.Width + 14;
                    additional.Height = r.Height + 14;

                }
            }


            // Show all screensaver windows
            foreach (Window w in Application.Current.Windows)
            {
                // main is skipped here so that it can be shown after the others.
                if (w != main)
                {
                    w.Show();
                }
            }
            main.Show(); // show main window last so Z order will be proper
        }
    }
}
