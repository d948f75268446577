/*
 * Extends Border so that, while AutoCornerRadius is on, its CornerRadius is recomputed on load and
 * on each resize to half the shorter side.
 */
using System.Windows;
using System.Windows.Controls;

namespace DravaNex.Controls
{
    /// <summary>
    /// 自定义Border添加自动更改Radius属性
    /// </summary>
    public class VelroRia_Border : Border
    {
        public static readonly DependencyProperty AutoCornerRadiusProperty =
            DependencyProperty.Register("AutoCornerRadius", typeof(bool), typeof(VelroRia_Border));

        public bool AutoCornerRadius
        {
            get { return (bool)GetValue(AutoCornerRadiusProperty); }
            set { SetValue(AutoCornerRadiusProperty, value); }
        }

        public VelroRia_Border()
        {

            Loaded += (d, e) => { UpdateCornerRadius(); };
            SizeChanged += (d, e) => { UpdateCornerRadius(); };
        }

        static VelroRia_Border()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_Border), new FrameworkPropertyMetadata(typeof(VelroRia_Border)));
        }


        private void UpdateCornerRadius()
        {
            // SizeChanged can fire before Loaded, so the IsLoaded check leaves the first update to
            // the Loaded handler. While the flag is on, any CornerRadius set by hand is
            // overwritten.
            if (AutoCornerRadius && IsLoaded)
            {
                // A 200 by 40 border gives 20 on all four corners. A 50 by 50 square gives 25,
                // which makes a circle.
                CornerRadius = new CornerRadius(ActualWidth >= ActualHeight ? ActualHeight / 2 : ActualWidth / 2);
            }
        }
    }
}
