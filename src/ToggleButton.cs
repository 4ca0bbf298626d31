using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SDSMARTToolbox
{
    // On/off switch; a left click flips it
    public class ToggleButton : UserControl
    {
        public bool Toggled = false;

        public ToggleButton()
        {
            Width = 40;
            Height = 20;
            Background = Brushes.Gray;
        }

        // Runs before the MouseLeftButtonDown handlers set in XAML, so they read the new state
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            Toggled = !Toggled;
            // Show the state: green when on, gray when off
            Background = Toggled ? Brushes.Green : Brushes.Gray;
        }
    }
}
