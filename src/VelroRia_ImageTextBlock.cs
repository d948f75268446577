/*
 * Declares a Control with no properties of its own, whose whole appearance comes from a theme
 * style keyed to its type.
 */
using System.Windows;
using System.Windows.Controls;

namespace DravaNex.Controls
{
    public class VelroRia_ImageTextBlock : Control
    {
        public VelroRia_ImageTextBlock()
        {
        }
        static VelroRia_ImageTextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_ImageTextBlock), new FrameworkPropertyMetadata(typeof(VelroRia_ImageTextBlock)));
        }

    }
}
