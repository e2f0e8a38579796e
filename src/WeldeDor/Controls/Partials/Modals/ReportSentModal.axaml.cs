/*
 * A modal shown after a report is sent. Closing it runs CommunicationLogic's reject handler and
 * hides the tooltip. Pressing the report id copies LogReportLogic.ReportId to the clipboard. Every
 * MainWindow access is null-conditional, so these handlers do nothing rather than throw when
 * DataContext is not a MainWindow.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Threading;
using System;

namespace WeldeDor.Controls.Partials.Modals;

public partial class ReportSentModal : UserControl
{
    #region Cached Properties

    private MainWindow? MainWindow => DataContext as MainWindow;
    /// <summary>
    /// Taken from the InternationalizationLogic singleton, not from MainWindow.
    /// </summary>
    private Logic.InternationalizationLogic InternationalizationLogic => WeldeDor.Logic.InternationalizationLogic.Instance;
    #endregion Cached Properties

    public ReportSentModal()
    {
        InitializeComponent();
    }

    public void Show()
    {
        this.FindControl<ModalWindowControl>("reportSentModal").Show();
    }

    public void Hide()
    {
        this.FindControl<ModalWindowControl>("reportSentModal").Hide();
    }

    private void closeHandle_Click(object? sender, RoutedEventArgs e)
    {
        tooltipHide_Click(null, null);
    }

    private void tooltipHide_Click(object? sender, PointerPressedEventArgs e)
    {
        MainWindow?.CommunicationLogic.RejectBtn_ClickHandle();
        MainWindow?.CommunicationLogic.HideTooltip();
    }

    private async void CopyReportId(object sender, PointerPressedEventArgs e)
    {
        // GetTopLevel yields null when the control is not attached to a window. In that case the
        // copy is skipped.
        var clipboard = TopLevel.GetTopLevel(this)?.Clipboard;

        // An empty string is copied when there is no main window, report logic or ReportId.
        if(clipboard != null) await clipboard.SetTextAsync(MainWindow?.LogReportLogic?.ReportId ?? String.Empty);
    }
}
