/*
 * Declares a Button subclass styled by a theme entry keyed to its type. It exposes an image, the
 * gap around it, a corner radius and a selection flag as dependency properties for that style to
 * use. The class has no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_ImageButton : Button
    {
        public VelroRia_ImageButton()
        {

        }
        static VelroRia_ImageButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_ImageButton), new FrameworkPropertyMetadata(typeof(VelroRia_ImageButton)));
        }
        //需要显示图片的来源
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(VelroRia_ImageButton));
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        /// <summary>
        /// 需要加载的图片放置的空隙，类型为Thickness
        /// </summary>
        public static readonly DependencyProperty ImageGapProperty =
            DependencyProperty.Register("ImageGap", typeof(Thickness), typeof(VelroRia_ImageButton));
        /// <summary>
        /// Registered without metadata, so the gap starts at zero on all sides. The corner radius
        /// below likewise starts at zero.
        /// </summary>
        public Thickness ImageGap
        {
            get { return (Thickness)GetValue(ImageGapProperty); }
            set { SetValue(ImageGapProperty, value); }
        }
        /// <summary>
        /// 角圆化属性，类型为CornerRadius
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(VelroRia_ImageButton));
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// 选中状态属性，被选中时样式触发器影响样式
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(VelroRia_ImageButton));

        /// <summary>
        /// Defaults to false. Clicking does not change it; no code in this class sets it, so it
        /// changes only when code or a binding outside sets it.
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
    }
}
