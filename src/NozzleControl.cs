/*
 * Provides a lookless control that carries a nozzle name and a temperature as dependency
 * properties, so a style keyed to this type can template and bind them. The class holds no logic
 * of its own.
 */
using System.Windows;
using System.Windows.Controls;
namespace DravaNex.Controls
{
    public class NozzleControl : Control
    {
        public NozzleControl()
        {
        }
        static NozzleControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NozzleControl), new FrameworkPropertyMetadata(typeof(NozzleControl)));
        }
        /// <summary>
        /// Both properties are registered without metadata, so the name defaults to null and the
        /// temperature to 0.
        /// </summary>
        public static readonly DependencyProperty Nozzle_NameProperty = DependencyProperty.Register("Nozzle_Name", typeof(string), typeof(NozzleControl));
        public static readonly DependencyProperty Nozzle_TemperatureProperty = DependencyProperty.Register("Nozzle_Temperature", typeof(double), typeof(NozzleControl));
        public string Nozzle_Name
        {
            get { return (string)GetValue(Nozzle_NameProperty); }
            set { SetValue(Nozzle_NameProperty, value); }
        }
        public double Nozzle_Temperature
        {
            get { return (double)GetValue(Nozzle_TemperatureProperty); }
            set { SetValue(Nozzle_TemperatureProperty, value); }
        }
    }
}
