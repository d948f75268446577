/*
 * Lays out up to five circle buttons supplied by the caller inside a DockPanel taken from the
 * control's template. The buttons are stored in dependency properties, and only OnApplyTemplate
 * moves them into the panel. Changes to those properties after the template is applied therefore
 * reach the screen only when a template is applied again. BackImage is stored for the template.
 * DockPanelControl exposes the panel that was found, which is null until the first template is
 * applied.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DravaNex.Controls
{
    public class VelroRia_ControlPanel : Control
    {
        /// <summary>
        /// Holds the panel from the current template. It is kept across calls so the next
        /// OnApplyTemplate can empty it.
        /// </summary>
        private DockPanel dockPanelControl;//TemplatePart

        #region Constructer
        public VelroRia_ControlPanel()
        {

        }

        static VelroRia_ControlPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_ControlPanel), new FrameworkPropertyMetadata(typeof(VelroRia_ControlPanel)));
        }
        #endregion
        //Template应用
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Release the buttons from the previous template's panel, so they can be added to the new one.
            if (dockPanelControl != null)
            {
                dockPanelControl.Children.Clear();
            }
            // The template must supply a DockPanel named dockPanel. Otherwise the cast yields null
            // and the next line throws.
            dockPanelControl = GetTemplateChild("dockPanel") as DockPanel;
            // With LastChildFill on, the last child added takes the leftover center, so the order
            // of adding matters. Left is added first and takes the full height; top then spans the
            // width that is left; right and bottom follow. Home, added last, fills the middle. If
            // ButtonHome is null, the last docked button present, such as bottom, stretches over
            // the center instead.
            dockPanelControl.LastChildFill = true;
            if (ButtonLeft != null)
            {
                DockPanel.SetDock(ButtonLeft, Dock.Left);
                // A button already parented elsewhere cannot be added here.
                dockPanelControl.Children.Add(ButtonLeft);
            }
            if (ButtonUp != null)
            {
                DockPanel.SetDock(ButtonUp, Dock.Top);
                // Putting the same button in two slots hits the same parent limit at its second
                // Add.
                dockPanelControl.Children.Add(ButtonUp);
            }
            if (ButtonRight != null)
            {
                DockPanel.SetDock(ButtonRight, Dock.Right);
                dockPanelControl.Children.Add(ButtonRight);
            }
            if (ButtonBottom != null)
            {
                DockPanel.SetDock(ButtonBottom, Dock.Bottom);
                dockPanelControl.Children.Add(ButtonBottom);
            }
            if (ButtonHome != null)
            {
                // No dock is set, so Home keeps whatever Dock it already has. That does not matter
                // here, because the last child fills the remaining space whatever its Dock.
                dockPanelControl.Children.Add(ButtonHome);
            }
        }


        #region DependencyProperty
        public static readonly DependencyProperty BackImageProperty =
             DependencyProperty.Register("BackImage", typeof(ImageSource), typeof(VelroRia_ControlPanel));
        public ImageSource BackImage
        {
            get { return (ImageSource)GetValue(BackImageProperty); }
            set { SetValue(BackImageProperty, value); }
        }
        public static readonly DependencyProperty ButtonUpProperty =
             DependencyProperty.Register("ButtonUp", typeof(VelroRia_CircleButton), typeof(VelroRia_ControlPanel));

        /// <summary>
        /// Registered and read as VelroRia_CircleButton, so a plain circle button or a
        /// VelroRia_MovingButton may be stored.
        /// </summary>
        public VelroRia_CircleButton ButtonUp
        {
            get { return (VelroRia_CircleButton)GetValue(ButtonUpProperty); }
            set { SetValue(ButtonUpProperty, value); }
        }
        public static readonly DependencyProperty ButtonBottomProperty =
             DependencyProperty.Register("ButtonBottom", typeof(VelroRia_CircleButton), typeof(VelroRia_ControlPanel));
        public VelroRia_CircleButton ButtonBottom
        {
            get { return (VelroRia_CircleButton)GetValue(ButtonBottomProperty); }
            set { SetValue(ButtonBottomProperty, value); }
        }


        public static readonly DependencyProperty ButtonLeftProperty =
            DependencyProperty.Register("ButtonLeft", typeof(VelroRia_CircleButton), typeof(VelroRia_ControlPanel));
        public VelroRia_CircleButton ButtonLeft
        {
            get { return (VelroRia_CircleButton)GetValue(ButtonLeftProperty); }
            set { SetValue(ButtonLeftProperty, value); }
        }

        public static readonly DependencyProperty ButtonRightProperty =
             DependencyProperty.Register("ButtonRight", typeof(VelroRia_CircleButton), typeof(VelroRia_ControlPanel));
        public VelroRia_CircleButton ButtonRight
        {
            get { return (VelroRia_CircleButton)GetValue(ButtonRightProperty); }
            set { SetValue(ButtonRightProperty, value); }
        }

        public static readonly DependencyProperty ButtonHomeProperty =
             DependencyProperty.Register("ButtonHome", typeof(VelroRia_CircleButton), typeof(VelroRia_ControlPanel));
        public VelroRia_CircleButton ButtonHome
        {
            get { return (VelroRia_CircleButton)GetValue(ButtonHomeProperty); }
            set { SetValue(ButtonHomeProperty, value); }
        }

        /// <summary>
        /// Reads return the same field that OnApplyTemplate assigns, so callers see the current
        /// template's panel.
        /// </summary>
        public DockPanel DockPanelControl
        {
            get { return dockPanelControl; }
            private set { dockPanelControl = value; }
        }
        #endregion




    }
}
