// Stand-in for the WPF toolkit's WatermarkTextBox (Xceed.Wpf.Toolkit), which no package registry here serves.
// A plain TextBox that shows its Watermark in grey while it is empty; 004_DatabaseWizard's DataSettings.xaml uses it
// as the search box of the sorting pop-up. The XmlnsDefinition maps the toolkit's XAML namespace to this assembly.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public class WatermarkTextBox : TextBox
    {
        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register(
            "Watermark", typeof(object), typeof(WatermarkTextBox), new PropertyMetadata(null, (d, e) => ((WatermarkTextBox)d).ShowWatermark()));

        Brush ownBackground;

        public object Watermark
        {
            get { return GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        public WatermarkTextBox()
        {
            Loaded += (s, e) => ShowWatermark();
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            ShowWatermark();
        }

        // While the box is empty its background becomes the watermark text, drawn over the box's own background.
        void ShowWatermark()
        {
            if (ownBackground == null)
                ownBackground = Background ?? Brushes.White;
            if (string.IsNullOrEmpty(Text) && Watermark != null)
            {
                Label text = new Label { Content = Watermark, Foreground = Brushes.Gray, Background = ownBackground, Padding = new Thickness(2, 0, 0, 0) };
                Background = new VisualBrush(text) { Stretch = Stretch.None, AlignmentX = AlignmentX.Left, AlignmentY = AlignmentY.Center };
            }
            else
                Background = ownBackground;
        }
    }
}
