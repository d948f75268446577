/*
 * Defines a round button whose template can use a normal image, a pressed image and a set corner
 * radius. Each click first runs the normal Button click path. It then raises a bubbling
 * ButtonClick routed event from the button itself. Ancestors can therefore catch clicks from any
 * such button, including VelroRia_MovingButton, which derives from it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_CircleButton : Button
    {
        public VelroRia_CircleButton()
        {

        }
        static VelroRia_CircleButton()
        {
            // Theme lookup uses a style keyed by this type instead of the Button style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_CircleButton), new FrameworkPropertyMetadata(typeof(VelroRia_CircleButton)));
        }
        //自定义圆角大小属性依赖属性
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(VelroRia_CircleButton));

        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// 按钮未按下时显示图片
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(VelroRia_CircleButton));
        /// <summary>
        /// Both image properties have no metadata, so they start null. Nothing in this class
        /// switches between them; it only stores them for the template.
        /// </summary>
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        /// <summary>
        /// 按钮被按下时显示图片
        /// </summary>
        public static readonly DependencyProperty ImagePressProperty =
            DependencyProperty.Register("ImagePress", typeof(ImageSource), typeof(VelroRia_CircleButton));
        public ImageSource ImagePress
        {
            get { return (ImageSource)GetValue(ImagePressProperty); }
            set { SetValue(ImagePressProperty, value); }
        }

        /// <summary>
        /// 自定义按钮被点击的事件触发器
        /// </summary>
        public static readonly RoutedEvent ButtonClickEvent =
            EventManager.RegisterRoutedEvent("ButtonClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(VelroRia_CircleButton));


        /// <summary>
        /// Click handlers and any Command run inside base.OnClick, so ButtonClick handlers fire
        /// after them. A subclass that overrides this method, as VelroRia_MovingButton does, raises
        /// ButtonClick only if it calls this base.
        /// </summary>
        protected override void OnClick()
        {
            base.OnClick();//子类重写点击事件的时候一定要记得写下该方法，否则无法触发点击有关的命令

            RoutedEventArgs args = new RoutedEventArgs(ButtonClickEvent, this);
            RaiseEvent(args);//调用发生点击事件类
        }
        /// <summary>
        /// Lets parents catch ButtonClick from any nested VelroRia_CircleButton through bubbling.
        /// </summary>
        public event RoutedEventHandler ButtonClick
        {
            add { AddHandler(ButtonClickEvent, value); }
            remove { RemoveHandler(ButtonClickEvent, value); }
        }
    }
}
