using Avalonia;
using WeldeDor.Additional;
using Avalonia.Controls;
using Avalonia.Input;
using WeldeDor.Logic;
using System.Net.NetworkInformation;

namespace WeldeDor.Controls.Partials.Modals;

public partial class SelectUpdateChannelModalWindow : UserControl
{
    #region Cached Properties
    private MainWindow MainWindow => DataContext as MainWindow;
    #endregion Cached Properties

    public SelectUpdateChannelModalWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Each getter searches the name scope on every call and returns null when no element has that
    /// name.
    /// </summary>
    private TextBlock GetStableSelectText() => this.FindControl<TextBlock>("select_stable");
    private TextBlock GetPreviewSelectText() => this.FindControl<TextBlock>("select_preview");
    private TextBlock GetBetaSelectText() => this.FindControl<TextBlock>("select_beta");
}
