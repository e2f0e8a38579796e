using Avalonia.Controls;
using Avalonia.Input;
using WeldeDor.Logic;

namespace WeldeDor.Controls.Partials.Modals;

public partial class SettingsModalWindow : UserControl
{
    public SettingsModalWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Marks the press handled so it does not reach ancestor handlers.
    /// </summary>
    private void SettingsModalWindow_PointerPressed(object sender, PointerPressedEventArgs e) => e.Handled = true;

    internal void Show()
    {
        this.FindControl<ModalWindowControl>("settingsModal").Show();
    }
}
