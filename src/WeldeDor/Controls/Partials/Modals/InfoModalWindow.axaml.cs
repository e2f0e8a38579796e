/*
 * A modal that, each time it opens, writes the current update channel into channelText and then
 * shows itself.
 */
using Avalonia.Controls;
using Avalonia.Input;

namespace WeldeDor.Controls.Partials.Modals;

public partial class InfoModalWindow : UserControl
{
    #region Cached Properties
    private MainWindow MainWindow => DataContext as MainWindow;
    #endregion Cached Properties

    public InfoModalWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Marks the press as handled so it does not route on to ancestor controls.
    /// </summary>
    private void Version_PointerPressed(object sender, PointerPressedEventArgs e) => e.Handled = true;

    internal void Show()
    {
        this.FindControl<TextBlock>("channelText").Text = MainWindow.SettingsLogic.VersionChannel;
        this.FindControl<ModalWindowControl>("infoModal").Show();
    }

    internal void Hide()
    {
        this.FindControl<ModalWindowControl>("infoModal").Hide();
    }
}
