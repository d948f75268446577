/*
 * Extends Button into a latching select button: a click sets IsSelected to true, and a style keyed
 * to this type can use CornerRadius, IsSelected and the two image properties to draw it. A click
 * never clears the flag, so returning to unselected needs IsSelected set to false from outside,
 * for example through a binding or from code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_SelectButton : Button
    {
        public VelroRia_SelectButton() : base()
        {
        }
        static VelroRia_SelectButton()
        {
            // Makes WPF apply the default style keyed to this type instead of the plain Button
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_SelectButton), new FrameworkPropertyMetadata(typeof(VelroRia_SelectButton)));
        }
        protected override void OnClick()
        {
            base.OnClick();
            // Only an unselected button changes, going from false to true. A click on a selected
            // button leaves it true.
            if (!this.IsSelected)
            {
                this.IsSelected = !this.IsSelected;
            }
        }
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(VelroRia_SelectButton));
        /// <summary>
        /// No default is given, so a new button starts unselected.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(VelroRia_SelectButton));
        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(VelroRia_SelectButton));
        public static readonly DependencyProperty ImageSelectedSourceProperty = DependencyProperty.Register("ImageSelectedSource", typeof(ImageSource), typeof(VelroRia_SelectButton));

        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        public ImageSource ImageSelectedSource
        {
            get { return (ImageSource)GetValue(ImageSelectedSourceProperty); }
            set { SetValue(ImageSelectedSourceProperty, value); }
        }
    }
}
