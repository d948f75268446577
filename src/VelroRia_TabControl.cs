/*
 * Subclasses TabControl only so that a default style keyed to this type applies. It adds no
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace DravaNex.Controls
{
    public class VelroRia_TabControl : TabControl
    {
        static VelroRia_TabControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_TabControl), new FrameworkPropertyMetadata(typeof(VelroRia_TabControl)));
        }
    }
}
