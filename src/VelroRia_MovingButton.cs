/*
 * Extends the circle button with a click counter that flips between 0 and 1, and an IsMoving flag.
 * When IsMoving turns false the counter is reset to 0. Each click advances the counter before the
 * base click runs.
 */
using System.Windows;
using System.Windows.Controls;

namespace DravaNex.Controls
{
    public class VelroRia_MovingButton : VelroRia_CircleButton
    {

        public VelroRia_MovingButton()
        {
        }
        static VelroRia_MovingButton()
        {
            // Makes the theme look up a style keyed to this type, so a VelroRia_MovingButton style
            // must exist or the control renders with no template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_MovingButton), new FrameworkPropertyMetadata(typeof(VelroRia_MovingButton)));
        }
        /// <summary>
        /// 按钮运动状态，用于显示
        /// </summary>
        public static readonly DependencyProperty TimesClickProperty =
            DependencyProperty.Register("TimesClick", typeof(int), typeof(VelroRia_MovingButton), new PropertyMetadata(0));
        public int TimesClick
        {
            get { return (int)GetValue(TimesClickProperty); }
            // The modulo keeps assigned values at 0 or 1: from 1, TimesClick++ assigns 2, which is
            // stored as 0. A negative value stays negative, so -3 becomes -1. SetValue or a
            // binding on TimesClickProperty bypasses this setter and stores the raw value.
            set { value = value % 2; SetValue(TimesClickProperty, value); }
        }
        /// <summary>
        /// 运动状态，用于记录该项按钮是否在运动
        /// </summary>
        public static readonly DependencyProperty IsMovingProperty =
            DependencyProperty.Register("IsMoving", typeof(bool), typeof(VelroRia_MovingButton), new PropertyMetadata(false, new PropertyChangedCallback(MovingChangedCallBack)));

        public static void MovingChangedCallBack(DependencyObject ob, DependencyPropertyChangedEventArgs e)
        {
            VelroRia_MovingButton velroRia_MovingButton = (VelroRia_MovingButton)ob;
            velroRia_MovingButton.IsMoving = (bool)e.NewValue;
            if (!(bool)e.NewValue)//置为false时，重置按钮的TimesClick属性
                velroRia_MovingButton.TimesClick = 0;
        }
        public bool IsMoving
        {
            get { return (bool)GetValue(IsMovingProperty); }
            set { SetValue(IsMovingProperty, value); }
        }

        protected override void OnClick()
        {
            // Incremented first, so Click and ButtonClick handlers already see the new state.
            TimesClick++;
            base.OnClick();
        }
    }
}
