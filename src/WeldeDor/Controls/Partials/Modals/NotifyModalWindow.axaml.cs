/*
 * The buttons of a notify modal are handed to CommunicationLogic. Reject and close call
 * RejectBtn_ClickHandle, accept calls AcceptBtn_ClickHandle, and both then hide the tooltip. Show
 * and Hide only toggle the inner ModalWindowControl.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace WeldeDor.Controls.Partials.Modals;

public partial class NotifyModalWindow : UserControl
{
    #region Cached Properties

    private MainWindow MainWindow => DataContext as MainWindow;

    #endregion Cached Properties

    public NotifyModalWindow()
    {
        InitializeComponent();
    }

    public void Show()
    {
        this.FindControl<ModalWindowControl>("notifyModal").Show();
    }

    public void Hide()
    {
        this.FindControl<ModalWindowControl>("notifyModal").Hide();
    }

    private void closeHandle_Click(object sender, RoutedEventArgs e)
    {
        // Null arguments are fine because tooltipHide_Click never reads sender or e.
        tooltipHide_Click(null, null);
    }

    private void tooltipHide_Click(object sender, PointerPressedEventArgs e)
    {
        // The reject handler runs before the tooltip is hidden.
        MainWindow.CommunicationLogic.RejectBtn_ClickHandle();
        MainWindow.CommunicationLogic.HideTooltip();
    }

    private void tooltipAccept_Click(object sender, PointerPressedEventArgs e)
    {
        MainWindow.CommunicationLogic.AcceptBtn_ClickHandle();
        MainWindow.CommunicationLogic.HideTooltip();
    }
}
