#pragma warning disable 1591

namespace WeldeDor.Controls.Partials.Toggles {
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Data;
    using Avalonia.Data.Converters;
    using Avalonia.Markup.Xaml;
    using Avalonia.Media;
    
    
    public partial class StartStopButtonControl : Avalonia.Controls.UserControl {
    }
}
#pragma warning restore 1591
