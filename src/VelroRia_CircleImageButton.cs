/*
 * Declares a Button subclass styled by a theme entry keyed to its own type. Its one CornerRadius
 * dependency property is registered without metadata, so it starts at zero on every corner.
 */
using System.Windows;
using System.Windows.Controls;

namespace DravaNex.Controls
{
    public class VelroRia_CircleImageButton : Button
    {
        public VelroRia_CircleImageButton()
        {

        }
        static VelroRia_CircleImageButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_CircleImageButton), new FrameworkPropertyMetadata(typeof(VelroRia_CircleImageButton)));
        }
        //自定义圆角大小属性依赖属性
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(VelroRia_CircleImageButton));

        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
    }
}
