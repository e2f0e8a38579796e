/*
 * A modal that asks whether to send an error report. The hide button just closes it. Sending
 * closes it, shows a wait notice and runs LogReportLogic.Report through MainWindow.RunLoading.
 * Every MainWindow access goes through DataContext, which must therefore hold the MainWindow.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;

namespace WeldeDor.Controls.Partials.Modals;

public partial class ErrorReportModalWindow : UserControl
{
    #region Cached Properties

    /// <summary>
    /// Evaluated on each access and null when DataContext is not a MainWindow.
    /// </summary>
    private MainWindow MainWindow => DataContext as MainWindow;

    #endregion Cached Properties

    public ErrorReportModalWindow()
    {
        InitializeComponent();
    }

    private void reportTooltipHide_Click(object sender, PointerPressedEventArgs e) => Hide();

    internal void Show()
    {
        this.FindControl<ModalWindowControl>("reportModal").Show();
    }

    internal void Hide()
    {
        this.FindControl<ModalWindowControl>("reportModal").Hide();
    }

    private void reportTooltipSend_Click(object sender, PointerPressedEventArgs e)
    {
        // The modal is closed before the wait tooltip appears, so the two are never shown
        // together.
        Hide();
        MainWindow.CommunicationLogic.ShowInfoTooltip(MainWindow.InternationalizationLogic.GetString("info_tooltip_report_wait_notify"), MainWindow.InternationalizationLogic.GetString("info_tooltip_report_wait_title"), false);

        MainWindow.RunLoading(() => MainWindow.LogReportLogic.Report());

    }

}
