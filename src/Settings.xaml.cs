/*
 * Configuration dialog that loads the saved screensaver type, speed and colour index from the user
 * settings into its controls and fields, keeps the fields in step with the controls through change
 * handlers, and writes all three back and saves them only when OK is clicked. Closing the window
 * any other way discards the changes.
 */
using System.Windows;    
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;


namespace screensaver
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>

    public partial class Settings : System.Windows.Window
    {
         /// <summary>
         /// Working copies of the three settings; they start from the saved values and are
         /// persisted only by okBtn_Click.
         /// </summary>
         int checkNumber, intSpeed, colourIndex ;
        public Settings()
        {
            InitializeComponent();

            okBtn.Click += new RoutedEventHandler(okBtn_Click);
            cdefault.Checked += new RoutedEventHandler(cdefault_Checked);
            dark.Checked += new RoutedEventHandler(dark_Checked);
            darkest.Checked += new RoutedEventHandler(darkest_Checked);

            // The slider and radio-button handlers are attached before the saved values are pushed
            // into the controls, so those assignments may raise the handlers, which just store the
            // same values again. The combo box handler is attached after its index is set, because
            // colourIndex already holds that value.
            speedSlider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(speedSlider_ValueChanged);
            colourIndex = Properties.Settings.Default.colour;
            comboColours.SelectedIndex = colourIndex;
            comboColours.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(comboColours_SelectionChanged);

            intSpeed = Properties.Settings.Default.speed;
            speedSlider.Value = intSpeed;

            checkNumber = Properties.Settings.Default.screensavertype;
            // A saved type outside 1 to 3 leaves every radio button unchecked, and checkNumber
            // keeps that value until one is picked.
            switch (checkNumber)
            {
                case 1:
                    cdefault.IsChecked = true;
                    break;
                case 2:
                    dark.IsChecked = true;
                    break;
                case 3:
                    darkest.IsChecked = true;
                    break;
            }

        }

        private void comboColours_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            colourIndex = comboColours.SelectedIndex;
        }

        private void speedSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The cast truncates, so a slider value of 2.7 is saved as 2.
            intSpeed = (int)speedSlider.Value;
        }

        private void darkest_Checked(object sender, RoutedEventArgs e)
        {
            checkNumber = 3;
        }

        private void dark_Checked(object sender, RoutedEventArgs e)
        {
            checkNumber = 2;
        }

        private void cdefault_Checked(object sender, RoutedEventArgs e)
        {
            checkNumber = 1;
        }

        private void okBtn_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.screensavertype = checkNumber;
            Properties.Settings.Default.speed = intSpeed;
            Properties.Settings.Default.colour = colourIndex;
            Properties.Settings.Default.Save();
            this.Close();

        }
    }

}
