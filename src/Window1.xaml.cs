/*
 * Full-screen animated window that reads the saved colour index, darkness type and speed once,
 * when it is constructed. It shows only the layer set that matches the colour, toggles the two
 * dimming overlays for the type, and scales each storyboard's playback rate by the speed. Any key
 * press, any mouse button, or mouse movement beyond a small tolerance shuts down the whole
 * application, so one input closes the windows on all monitors at once. Settings saved later are
 * not picked up by a window that already exists.
 */
using System;
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Input; 
using System.Windows.Media.Animation;



namespace screensaver
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {


        public int checkNumber;
        int intSpeed;
        int colourIndex;
        /// <summary>
        /// isActive and mousePosition hold the pointer baseline for Window1_MouseMove; isActive
        /// turns true on the first move event and is never reset.
        /// </summary>
        bool isActive;
        Point mousePosition;
        



        public Window1()
        {
            InitializeComponent();
            this.Topmost = true;
            this.MouseMove += new MouseEventHandler(Window1_MouseMove);
            this.MouseDown += new MouseButtonEventHandler(Window1_MouseDown);
            this.KeyDown += new KeyEventHandler(Window1_KeyDown);

            checkNumber = Properties.Settings.Default.screensavertype;
            intSpeed = Properties.Settings.Default.speed;
            colourIndex = Properties.Settings.Default.colour;

            // Every colour layer is hidden first so that only the set chosen by the switch below
            // becomes visible; a colour index outside 0 to 4 leaves all of them hidden.
            this.Foregroundred.Visibility = Visibility.Hidden;
            this.Foregroundorange.Visibility = Visibility.Hidden;
            this.foregroundblue.Visibility = Visibility.Hidden;
            this.Foregroundgreen.Visibility = Visibility.Hidden;

            this.Rectangle4.Visibility = Visibility.Hidden;
            this.Rectangle1ColorVariation.Visibility = Visibility.Hidden;
            this.Rectangle1.Visibility = Visibility.Hidden;
            this.Rectangle3ColorVariation.Visibility = Visibility.Hidden;
            this.Rectangle3.Visibility = Visibility.Hidden;

            this.Backgroundred.Visibility = Visibility.Hidden;
            this.Backgroundorange.Visibility = Visibility.Hidden;
            this.Backgroundblue.Visibility = Visibility.Hidden;
            this.Backgroundgreen.Visibility = Visibility.Hidden;

            this.Rectangle2.Visibility = Visibility.Hidden;
            this.Background3Colors.Visibility = Visibility.Hidden;
            this.Background2Colors.Visibility = Visibility.Hidden;
            this.Rectangle2_Copy1.Visibility = Visibility.Hidden;

            switch (colourIndex)
            {
                // Index 0 shows the multicolour set of rectangles rather than a single-colour
                // foreground and background pair.
                case 0:
                    this.Rectangle4.Visibility = Visibility.Visible;
                    this.Rectangle1ColorVariation.Visibility = Visibility.Visible;
                    this.Rectangle1.Visibility = Visibility.Visible;
                    this.Rectangle3ColorVariation.Visibility = Visibility.Visible;
                    this.Rectangle3.Visibility = Visibility.Visible;

                    this.Rectangle2.Visibility = Visibility.Visible;
                    this.Background3Colors.Visibility = Visibility.Visible;
                    this.Background2Colors.Visibility = Visibility.Visible;
                    this.Rectangle2_Copy1.Visibility = Visibility.Visible;
                    break;

                case 1:
                    this.foregroundblue.Visibility = Visibility.Visible;
                    this.Backgroundblue.Visibility = Visibility.Visible;
                    break;

                case 2:
                    this.Foregroundred.Visibility = Visibility.Visible;
                    this.Backgroundred.Visibility = Visibility.Visible;
                    break;

                case 3:
                    this.Foregroundgreen.Visibility = Visibility.Visible;
                    this.Backgroundgreen.Visibility = Visibility.Visible;
                    break;

                case 4:
                    this.Foregroundorange.Visibility = Visibility.Visible;
                    this.Backgroundorange.Visibility = Visibility.Visible;
                    break;



            }


            // Type 1 hides both overlays, type 3 shows both, and type 2 hides only darkrect,
            // leaving lightrect as the markup sets it; any other value changes neither.
            switch (checkNumber)
            {
                case 1:
                    lightrect.Visibility = Visibility.Hidden;
                    darkrect.Visibility = Visibility.Hidden;
                    break;
                case 2:
                    darkrect.Visibility = Visibility.Hidden;
                    break;
                case 3:
                    lightrect.Visibility = Visibility.Visible;
                    darkrect.Visibility = Visibility.Visible;
                    break;

            }

            // Every storyboard gets the same rate, so a saved speed of 2 plays all 21 animations
            // twice as fast as their markup durations.
            st1.SpeedRatio = intSpeed;
            st2.SpeedRatio = intSpeed;
            st3.SpeedRatio = intSpeed;
            st4.SpeedRatio = intSpeed;
            st5.SpeedRatio = intSpeed;
            st6.SpeedRatio = intSpeed;
            st7.SpeedRatio = intSpeed;
            st8.SpeedRatio = intSpeed;
            st9.SpeedRatio = intSpeed;
            st10.SpeedRatio = intSpeed;
            st11.SpeedRatio = intSpeed;
            st12.SpeedRatio = intSpeed;
            st13.SpeedRatio = intSpeed;
            st14.SpeedRatio = intSpeed;
            st15.SpeedRatio = intSpeed;
            st16.SpeedRatio = intSpeed;
            st17.SpeedRatio = intSpeed;
            st18.SpeedRatio = intSpeed;
            st19.SpeedRatio = intSpeed;
            st20.SpeedRatio = intSpeed;
            st21.SpeedRatio = intSpeed;



        }

        private void Window1_KeyDown(object sender, KeyEventArgs e)
        {

            // Shutdown ends the application, not just this window, so the windows on every monitor
            // close together.
            Application.Current.Shutdown();
        }

        private void Window1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void Window1_MouseMove(object sender, MouseEventArgs e)
        {
            Point currentPos = e.MouseDevice.GetPosition(this);

            // The first move event only records a baseline, so the position where the pointer is
            // first seen does not count as movement.
            if (!isActive)
            {
                mousePosition = currentPos;
                isActive = true;
            }
            else
            {
                // The pointer must move more than 10 units from the baseline on either axis: from
                // (100,100), a move to (108,95) keeps running while (111,100) exits. The baseline
                // is never updated, so slow drift adds up until it crosses the tolerance.
                double tol = 10;
                if (Math.Abs(mousePosition.X - currentPos.X) > tol ||
                    Math.Abs(mousePosition.Y - currentPos.Y) > tol)
                    Application.Current.Shutdown();
            }
        }
    }
}
