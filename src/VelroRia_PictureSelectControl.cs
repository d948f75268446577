/*
 * Defines a picture tile with a normal image, a selected-state image, a description and a
 * selection flag for its theme style. Every mouse press on it becomes a bubbling PictureClick
 * routed event. The event only reports the press; selection state is not touched here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_PictureSelectControl : Control
    {
        static VelroRia_PictureSelectControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_PictureSelectControl), new FrameworkPropertyMetadata(typeof(VelroRia_PictureSelectControl)));
        }

        #region DependencyProperties
        /// <summary>
        /// 需要显示的图片来源
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
           DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(VelroRia_PictureSelectControl));
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        /// <summary>
        /// 提示用户被选中时的图片来源
        /// </summary>
        public static readonly DependencyProperty TipSelectedPicProperty =
               DependencyProperty.Register("TipSelectedPic", typeof(ImageSource), typeof(VelroRia_PictureSelectControl));
        public ImageSource TipSelectedPic
        {
            get { return (ImageSource)GetValue(TipSelectedPicProperty); }
            set { SetValue(TipSelectedPicProperty, value); }
        }

        /// <summary>
        /// 图片的功能描述
        /// </summary>
        public static readonly DependencyProperty DescribeProperty =
            DependencyProperty.Register("Describe", typeof(string), typeof(VelroRia_PictureSelectControl));
        public string Describe
        {
            get { return (string)GetValue(DescribeProperty); }
            set { SetValue(DescribeProperty, value); }
        }

        /// <summary>
        /// 是否被选中的属性
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(VelroRia_PictureSelectControl));
        /// <summary>
        /// Starts false. No code in this class changes it.
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        #endregion

        #region 自定义点击事件
        /// <summary>
        /// 自定义按钮被点击的事件触发器
        /// </summary>
        public static readonly RoutedEvent PictureClickEvent =
            EventManager.RegisterRoutedEvent("PictureClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(VelroRia_PictureSelectControl));

        /// <summary>
        /// Fires on press, not on release, for any mouse button. It fires again for each press of a
        /// double click, so two presses raise PictureClick twice.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);

            // The args carry this control as the source, so ancestors handling the bubbling event
            // learn which tile was pressed.
            RoutedEventArgs args = new RoutedEventArgs(PictureClickEvent, this);
            RaiseEvent(args);//调用发生点击事件类
        }
        public event RoutedEventHandler PictureClick
        {
            add { AddHandler(PictureClickEvent, value); }
            remove { RemoveHandler(PictureClickEvent, value); }
        }
        #endregion
    }
}
