/*
 * Extends CheckBox with texts and brushes for its two states, each a dependency property with a
 * default, for a style keyed to this type to draw from. The checked state itself comes from
 * CheckBox. This class adds no behavior and picks nothing itself, so which text or brush appears
 * in each state depends only on the style that reads these properties.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_SquareCheckBox : CheckBox
    {
        static VelroRia_SquareCheckBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_SquareCheckBox), new FrameworkPropertyMetadata(typeof(VelroRia_SquareCheckBox)));
        }

        #region 属性
        /// <summary>
        /// The defaults pair up as Off and On for the unchecked and checked labels, and either can
        /// be replaced on each instance.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(VelroRia_SquareCheckBox), new PropertyMetadata("Off"));
        public static readonly DependencyProperty CheckedTextProperty = DependencyProperty.Register("CheckedText", typeof(string), typeof(VelroRia_SquareCheckBox), new PropertyMetadata("On"));
        /// <summary>
        /// The brush defaults use the shared frozen Brushes instances. Every checkbox therefore
        /// starts with the same WhiteSmoke foreground and LimeGreen backgrounds until they are set.
        /// </summary>
        public static readonly DependencyProperty CheckedForegroundProperty = DependencyProperty.Register("CheckedForeground", typeof(Brush), typeof(VelroRia_SquareCheckBox), new PropertyMetadata(Brushes.WhiteSmoke));
        public static readonly DependencyProperty CheckedBackgroundProperty = DependencyProperty.Register("CheckedBackground", typeof(Brush), typeof(VelroRia_SquareCheckBox), new PropertyMetadata(Brushes.LimeGreen));
        /// <summary>
        /// SquareBackground has the same LimeGreen default as CheckedBackground, so the two look
        /// alike unless one is set.
        /// </summary>
        public static readonly DependencyProperty SquareBackgroundProperty = DependencyProperty.Register("SquareBackground", typeof(Brush), typeof(VelroRia_SquareCheckBox), new PropertyMetadata(Brushes.LimeGreen));
        #endregion

        #region 数据
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public string CheckedText
        {
            get { return (string)GetValue(CheckedTextProperty); }
            set { SetValue(CheckedTextProperty, value); }
        }
        public Brush CheckedForeground
        {
            get { return (Brush)GetValue(CheckedForegroundProperty); }
            set { SetValue(CheckedForegroundProperty, value); }
        }
        public Brush CheckedBackground
        {
            get { return (Brush)GetValue(CheckedBackgroundProperty); }
            set { SetValue(CheckedBackgroundProperty, value); }
        }
        public Brush SquareBackground
        {
            get { return (Brush)GetValue(SquareBackgroundProperty); }
            set { SetValue(SquareBackgroundProperty, value); }
        }
        #endregion
    }
}
