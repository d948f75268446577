/*
 * Declares a Button subclass whose look comes from a theme style keyed to its own type. It adds
 * two dependency properties, an image and a corner radius, for that style to bind to. No code here
 * reads them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class ImageButton : Button
    {
        public ImageButton()
        {
        }
        static ImageButton()
        {
            // Points theme lookup at a style keyed by ImageButton instead of the plain Button
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageButton), new FrameworkPropertyMetadata(typeof(ImageButton)));
        }
        //需要加载的图片资源
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(ImageButton));
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        /// <summary>
        /// 圆角大小
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(ImageButton));
        /// <summary>
        /// Registered without metadata, so the radius starts at zero on every corner. ImageSource
        /// likewise starts null.
        /// </summary>
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
    }
}
