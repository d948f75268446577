/*
 * Extends TextBox into a numeric entry box, with a corner radius for its style. The constructor
 * hooks four handlers. Typed text is filtered to digits, dots and, unless Type is 1, minus signs.
 * The space key is swallowed, and double-clicks and left-button presses are marked handled.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DravaNex.Controls
{
    public class VelroRia_TextBox : TextBox
    {
        /// <summary>
        /// This is a plain CLR property, not a dependency property, so it can be set in XAML but
        /// not bound or styled. Only the value 1 changes the filter.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Type{ get; set;}

        static VelroRia_TextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_TextBox), new FrameworkPropertyMetadata(typeof(VelroRia_TextBox)));
        }
        public VelroRia_TextBox()
        {
            // Filtering happens in the preview phase, so rejected text is stopped before the
            // TextBox inserts it.
            this.PreviewTextInput += InputCheck;
            this.PreviewKeyDown += KeyDownCheck;
            this.MouseDoubleClick += TextBox_MouseDoubleClick;
            this.MouseLeftButtonDown += TextBox_MouseLeftButtonDown;
        }  

        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(VelroRia_TextBox));
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// 输入检测
        /// </summary>
        private void InputCheck(object sender, TextCompositionEventArgs e)
        {
            Regex regex;
            if (Type == 1)
            {
                regex = new Regex("[^0-9.]+");
            }
            else
            {
                regex = new Regex("[^0-9.-]+");
            }
            // Each typed fragment is tested on its own, and one character outside the set drops
            // the whole fragment. For example, "7" passes, while "7a" is dropped, and so is "-"
            // when Type is 1. Text already in the box is not checked again.
            e.Handled = regex.IsMatch(e.Text);
        }
        /// <summary>
        /// keydown检测
        /// </summary>
        private void KeyDownCheck(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                // The space key is blocked here at the key level, apart from the text filter.
                e.Handled = true;
            }
        }
        /// <summary>
        /// 双击检测
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marks the double-click as handled, so handlers further along the route do not
            // receive it.
            e.Handled = true;
        }
        /// <summary>
        /// 鼠标左键检测
        /// </summary>
        private void TextBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }
    }
}
