/*
 * Subclasses TextBlock only so that a theme style keyed to this type styles it by default.
 */
using System.Windows;
using System.Windows.Controls;

namespace DravaNex.Controls
{
    public class VelroRia_TextBlock : TextBlock
    {
        static VelroRia_TextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VelroRia_TextBlock), new FrameworkPropertyMetadata(typeof(VelroRia_TextBlock)));
        }
    }
}
