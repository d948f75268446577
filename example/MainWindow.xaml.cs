using System.Windows;

namespace DravaNex.Controls.Example
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        // ButtonClick bubbles up from the panel's moving buttons.
        private void ControlPanel_ButtonClick(object sender, RoutedEventArgs e)
        {
            VelroRia_MovingButton button = (VelroRia_MovingButton)e.OriginalSource;
            status.Text = button.Content + " clicked, TimesClick = " + button.TimesClick;
        }

        // The tiles never select themselves: the owner marks the clicked one and clears the other.
        private void Picture_PictureClick(object sender, RoutedEventArgs e)
        {
            pictureA.IsSelected = e.OriginalSource == pictureA;
            pictureB.IsSelected = e.OriginalSource == pictureB;
        }

        private void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            status.Text = ((VelroRia_SelectButton)sender).Content + " clicked";
        }
    }
}
