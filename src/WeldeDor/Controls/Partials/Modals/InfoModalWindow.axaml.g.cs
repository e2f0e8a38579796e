#pragma warning disable 1591

namespace WeldeDor.Controls.Partials.Modals {
    using Avalonia;
    using Avalonia.Animation;
    using Avalonia.Controls;
    using Avalonia.Controls.Templates;
    using Avalonia.Data;
    using Avalonia.Data.Converters;
    using Avalonia.Layout;
    using Avalonia.Markup.Xaml;
    using Avalonia.Media;
    using Avalonia.Styling;
    
    
    public partial class InfoModalWindow : Avalonia.Controls.UserControl {
        
        private void InitializeComponent() {
            Avalonia.Markup.Xaml.AvaloniaXamlLoader.Load(this);
        }
    }
}
#pragma warning restore 1591
