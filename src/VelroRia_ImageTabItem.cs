/*
 * Extends TabItem with several dependency properties that the theme style for this type can bind
 * to. They cover images for the normal and selected states, a selected foreground and background,
 * a corner radius, and a numeric tip with a flag. The class holds values only. No code here reacts
 * to selection or to changes in these properties.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_ImageTabItem : TabItem
    {
        #region Construction
        public VelroRia_ImageTabItem() { }

        static VelroRia_ImageTabItem()
        {
            // Requires a VelroRia_ImageTabItem style in the theme, or the tab has no template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_ImageTabItem), new FrameworkPropertyMetadata(typeof(VelroRia_ImageTabItem)));
        }
        #endregion

        #region DependencyProperties
        public static readonly DependencyProperty CornerProperty =
            DependencyProperty.Register("Corner", typeof(CornerRadius), typeof(VelroRia_ImageTabItem));
        /// <summary>
        /// Named Corner, not CornerRadius, so a style must bind to Corner. It defaults to zero on
        /// each corner.
        /// </summary>
        public CornerRadius Corner
        {
            get { return (CornerRadius)GetValue(CornerProperty); }
            set { SetValue(CornerProperty, value); }
        }
        /// <summary>
        /// 需要展示的图片
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(VelroRia_ImageTabItem));
        /// <summary>
        /// The image properties and the two brushes have no metadata and start null. An unset
        /// selected image or brush therefore has no fallback value in this class.
        /// </summary>
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        /// <summary>
        /// 当选项卡被选中时，图片切换为提示图片
        /// </summary>
        public static readonly DependencyProperty ImageSelectedSourceProperty =
            DependencyProperty.Register("ImageSelectedSource", typeof(ImageSource), typeof(VelroRia_ImageTabItem));
        public ImageSource ImageSelectedSource
        {
            get { return (ImageSource)GetValue(ImageSelectedSourceProperty); }
            set { SetValue(ImageSelectedSourceProperty, value); }
        }
        /// <summary>
        /// 当前项被选中时字体的颜色设置
        /// </summary>
        public static readonly DependencyProperty SelectedForegroundProperty =
            DependencyProperty.Register("SelectedForeground", typeof(Brush), typeof(VelroRia_ImageTabItem));
        public Brush SelectedForeground
        {
            get { return (Brush)GetValue(SelectedForegroundProperty); }
            set { SetValue(SelectedForegroundProperty, value); }
        }



        /// <summary>
        /// Static, so subscribers attach to the type rather than to a tab. A handler stays
        /// referenced by the type until it is removed.
        /// </summary>
        public static event System.EventHandler<PropertyChangedEventArgs> StaticPropertyChanged;

        /// <summary>
        /// 用于提示的数字
        /// </summary>
        public static readonly DependencyProperty TipNumProperty =
            DependencyProperty.Register("TipNum", typeof(int), typeof(VelroRia_ImageTabItem));
        /// <summary>
        /// Starts at 0 and accepts any int, negatives included; no range is enforced here.
        /// </summary>
        public int TipNum
        {
            get { return (int)GetValue(TipNumProperty); }
            set { SetValue(TipNumProperty, value); }
        }

        /// <summary>
        /// 是否由用户输出模块的提示字样
        /// </summary>
        public static readonly DependencyProperty IsUserTipProperty =
            DependencyProperty.Register("IsUserTip", typeof(bool), typeof(VelroRia_ImageTabItem));
        /// <summary>
        /// Defaults to false. It is independent of TipNum; nothing here links the two.
        /// </summary>
        public bool IsUserTip
        {
            get { return (bool)GetValue(IsUserTipProperty); }
            set { SetValue(IsUserTipProperty, value); }
        }
        //选项被选中时背景样式显示
        public static readonly DependencyProperty SelectedBackgroundProperty =
            DependencyProperty.Register("SelectedBackground", typeof(Brush), typeof(VelroRia_ImageTabItem));
        public Brush SelectedBackground
        {
            get { return (Brush)GetValue(SelectedBackgroundProperty); }
            set { SetValue(SelectedBackgroundProperty, value); }
        }
        #endregion

    }
}
