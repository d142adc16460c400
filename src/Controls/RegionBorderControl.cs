/*
 * A content control with a RegionName string dependency property that defaults to empty. Its
 * change callback and template override add nothing to the base behaviour. Setting DefaultStyleKey
 * makes WPF look up a default style keyed by this type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Shell.Controls
{
    public sealed class RegionBorderControl : ContentControl
    {
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.Register(
            "RegionName", typeof(string), typeof(RegionBorderControl), new PropertyMetadata(string.Empty, OnRegionNameChanged));

        public string RegionName
        {
            get { return (string)GetValue(RegionNameProperty); }
            set { SetValue(RegionNameProperty, value); }
        }

        private static void OnRegionNameChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }


        public RegionBorderControl()
        {
            this.DefaultStyleKey = typeof(RegionBorderControl);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }
    }
}
