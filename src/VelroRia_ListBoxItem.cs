/*
 * Extends ListBoxItem with a text, a normal image, a selected image and an image visibility. These
 * are stored as dependency properties for the theme style keyed to this type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_ListBoxItem : ListBoxItem
    {
        static VelroRia_ListBoxItem()
        {
            // Needs a VelroRia_ListBoxItem theme style. Items created by a ListBox are plain
            // ListBoxItems unless the container is overridden.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_ListBoxItem), new FrameworkPropertyMetadata(typeof(VelroRia_ListBoxItem)));
        }

        public static readonly DependencyProperty TextContentProperty =
            DependencyProperty.Register("TextContent", typeof(string), typeof(VelroRia_ListBoxItem));
        /// <summary>
        /// Separate from the inherited Content. It starts null, and setting one does not change the
        /// other.
        /// </summary>
        public string TextContent
        {
            get { return (string)GetValue(TextContentProperty); }
            set { SetValue(TextContentProperty, value); }
        }
        public static readonly DependencyProperty ImageSourceProperty =
          DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(VelroRia_ListBoxItem));
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        public static readonly DependencyProperty ImageSelectedSourceProperty =
           DependencyProperty.Register("ImageSelectedSource", typeof(ImageSource), typeof(VelroRia_ListBoxItem));
        /// <summary>
        /// Both image properties start null. No code here swaps them when the item's selection
        /// changes.
        /// </summary>
        public ImageSource ImageSelectedSource
        {
            get { return (ImageSource)GetValue(ImageSelectedSourceProperty); }
            set { SetValue(ImageSelectedSourceProperty, value); }
        }
        public static readonly DependencyProperty ImageVisibilityProperty =
            DependencyProperty.Register("ImageVisibility", typeof(Visibility), typeof(VelroRia_ListBoxItem));
        /// <summary>
        /// Registered without metadata, so it starts at the enum's zero value, Visible, rather than
        /// Hidden or Collapsed.
        /// </summary>
        public Visibility ImageVisibility
        {
            get { return (Visibility)GetValue(ImageVisibilityProperty); }
            set { SetValue(ImageVisibilityProperty, value); }
        }
    }
}
