#pragma warning disable 1591

namespace WeldeDor.Controls.Partials.Modals {
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Data;
    using Avalonia.Data.Converters;
    using Avalonia.Markup.Xaml;
    using Avalonia.Media;
    
    
    public partial class CommentControl : Avalonia.Controls.UserControl {
        
        private void InitializeComponent() {
            Avalonia.Markup.Xaml.AvaloniaXamlLoader.Load(this);
        }
    }
}
#pragma warning restore 1591
