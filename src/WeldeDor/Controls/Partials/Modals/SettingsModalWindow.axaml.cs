/*
 * A settings modal that shows the current update channel and leads to two other dialogs. Changing
 * the channel closes this modal and opens the channel selector. Access settings opens on top
 * without closing it.
 */
using Avalonia.Controls;
using Avalonia.Input;
using WeldeDor.Logic;

namespace WeldeDor.Controls.Partials.Modals;

public partial class SettingsModalWindow : UserControl
{
    private MainWindow MainWindow => DataContext as MainWindow;

    public SettingsModalWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Stops presses inside the modal from routing to ancestor controls.
    /// </summary>
    private void SettingsModalWindow_PointerPressed(object sender, PointerPressedEventArgs e) => e.Handled = true;

    private void ChangeChannel_PointerPressed(object sender, PointerPressedEventArgs e)
    {
        // Hidden first so that only the channel selector remains open.
        this.FindControl<ModalWindowControl>("settingsModal").Hide();
        MainWindow.SelectUpdateChannelModalWindow.Show();
    }

    private void AccessSettings_PointerPressed(object sender, PointerPressedEventArgs e) => MainWindow.ChangeAccessSettings.Show();

    internal void Show()
    {
        // Refreshed on every Show, so a channel changed elsewhere is displayed the next time it
        // opens.
        this.FindControl<TextBlock>("currentChannel").Text = MainWindow.SettingsLogic.VersionChannel;
        this.FindControl<ModalWindowControl>("settingsModal").Show();
    }
}
