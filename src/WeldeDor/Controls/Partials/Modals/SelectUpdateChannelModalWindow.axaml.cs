/*
 * A modal for switching the update channel among stable, preview and beta. Show first resets all
 * three labels to the current-channel look: the current text, green, no underline and an arrow
 * cursor. It then restyles every channel that differs from SettingsLogic.VersionChannel as a link:
 * the select text, underlined, blue and a hand cursor. Pressing a channel other than the current
 * one closes the modal and asks for confirmation. On yes, it stores the new channel and forces an
 * update, and a failed update sets the channel to stable. For example, if the current channel is
 * preview and the beta update returns false, the stored channel becomes stable, not preview.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Media;
using WeldeDor.Logic;
using System.Net.NetworkInformation;

namespace WeldeDor.Controls.Partials.Modals;

public partial class SelectUpdateChannelModalWindow : UserControl
{
    #region Cached Properties
    /// <summary>
    /// Null when DataContext is not a MainWindow, which makes every handler and Show throw.
    /// </summary>
    private MainWindow MainWindow => DataContext as MainWindow;
    #endregion Cached Properties

    public SelectUpdateChannelModalWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Each call searches the name scope again; nothing is cached between calls.
    /// </summary>
    private TextBlock GetStableSelectText() => this.FindControl<TextBlock>("select_stable");
    private TextBlock GetPreviewSelectText() => this.FindControl<TextBlock>("select_preview");
    private TextBlock GetBetaSelectText() => this.FindControl<TextBlock>("select_beta");

    // Events

    private void stableSelect_PointerPressed(object sender, PointerPressedEventArgs e)
    {
        // Handled up front, so even a press on the current channel does not route further.
        e.Handled = true;

        // The current channel is styled as plain text by Show, and pressing it does nothing.
        if (MainWindow.SettingsLogic.VersionChannel == "stable")
            return;

        // Closed before the confirm tooltip opens, so the two modals never overlap.
        Hide();

        // The channel name is a format argument of the localized question. The title key is passed
        // unchanged, while the button labels are resolved here.
        MainWindow.CommunicationLogic.ShowConfirmTooltip(MainWindow.InternationalizationLogic.GetString("change_update_channel_select_question_text", "stable"), async () =>
        {
            // The new channel is stored before Update runs.
            MainWindow.SettingsLogic.VersionChannel = "stable";

            // For stable the fallback writes the same value, so a failed update still leaves
            // stable selected.
            if (!await MainWindow.UpdateLogic.Update(forcedVersion: true))
                MainWindow.SettingsLogic.VersionChannel = "stable";
        }, "confirm_tooltip_default_title", MainWindow.InternationalizationLogic.GetString("yes"), MainWindow.InternationalizationLogic.GetString("no"));
    }
    
    private void previewSelect_PointerPressed(object sender, PointerPressedEventArgs e)
    {
        e.Handled = true;

        if (MainWindow.SettingsLogic.VersionChannel == "preview")
            return;

        Hide();

        MainWindow.CommunicationLogic.ShowConfirmTooltip(MainWindow.InternationalizationLogic.GetString("change_update_channel_select_question_text", "preview"), async () =>
        {
            MainWindow.SettingsLogic.VersionChannel = "preview";

            // A failed preview update falls back to stable, not to the channel that was active
            // before.
            if (!await MainWindow.UpdateLogic.Update(forcedVersion: true))
                MainWindow.SettingsLogic.VersionChannel = "stable";
        }, "confirm_tooltip_default_title", MainWindow.InternationalizationLogic.GetString("yes"), MainWindow.InternationalizationLogic.GetString("no"));
    }
    
    private void betaSelect_PointerPressed(object sender, PointerPressedEventArgs e)
    {
        e.Handled = true;

        if (MainWindow.SettingsLogic.VersionChannel == "beta")
            return;

        Hide();

        MainWindow.CommunicationLogic.ShowConfirmTooltip(MainWindow.InternationalizationLogic.GetString("change_update_channel_select_question_text", "beta"), async () =>
        {
            MainWindow.SettingsLogic.VersionChannel = "beta";

            // Same fallback as preview: a failed beta update leaves the channel at stable.
            if (!await MainWindow.UpdateLogic.Update(forcedVersion: true))
                MainWindow.SettingsLogic.VersionChannel = "stable";
        }, "confirm_tooltip_default_title", MainWindow.InternationalizationLogic.GetString("yes"), MainWindow.InternationalizationLogic.GetString("no"));
    }

    // Methods

    internal void Show()
    {
        // This reset block runs first so that styling left over from an earlier Show is cleared
        // before links are reapplied.
        GetStableSelectText().Text = MainWindow.InternationalizationLogic.GetString("change_update_channel_current_text");
        GetPreviewSelectText().Text = MainWindow.InternationalizationLogic.GetString("change_update_channel_current_text");
        GetBetaSelectText().Text = MainWindow.InternationalizationLogic.GetString("change_update_channel_current_text");

        GetStableSelectText().TextDecorations = null;
        GetPreviewSelectText().TextDecorations = null;
        GetBetaSelectText().TextDecorations = null;

        // The green brush marks a label as the current channel.
        GetStableSelectText().Foreground = new SolidColorBrush(Color.Parse("#61c77d"), 1.0);
        GetPreviewSelectText().Foreground = new SolidColorBrush(Color.Parse("#61c77d"), 1.0);
        GetBetaSelectText().Foreground = new SolidColorBrush(Color.Parse("#61c77d"), 1.0);

        GetStableSelectText().Cursor = new Cursor(StandardCursorType.Arrow);
        GetPreviewSelectText().Cursor = new Cursor(StandardCursorType.Arrow);
        GetBetaSelectText().Cursor = new Cursor(StandardCursorType.Arrow);

        // Each check is independent. If VersionChannel matches none of the three names, all three
        // become selectable links.
        if (MainWindow.SettingsLogic.VersionChannel != "stable")
        {
            GetStableSelectText().Text = MainWindow.InternationalizationLogic.GetString("change_update_channel_select_text");
            GetStableSelectText().TextDecorations = TextDecorations.Underline;
            GetStableSelectText().Foreground = new SolidColorBrush(Color.Parse("#8ab4f8"), 1.0);
            GetStableSelectText().Cursor = new Cursor(StandardCursorType.Hand);
        }

        if (MainWindow.SettingsLogic.VersionChannel != "preview")
        {
            GetPreviewSelectText().Text = MainWindow.InternationalizationLogic.GetString("change_update_channel_select_text");
            GetPreviewSelectText().TextDecorations = TextDecorations.Underline;
            GetPreviewSelectText().Foreground = new SolidColorBrush(Color.Parse("#8ab4f8"), 1.0);
            GetPreviewSelectText().Cursor = new Cursor(StandardCursorType.Hand);
        }

        if (MainWindow.SettingsLogic.VersionChannel != "beta")
        {
            GetBetaSelectText().Text = MainWindow.InternationalizationLogic.GetString("change_update_channel_select_text");
            GetBetaSelectText().TextDecorations = TextDecorations.Underline;
            GetBetaSelectText().Foreground = new SolidColorBrush(Color.Parse("#8ab4f8"), 1.0);
            GetBetaSelectText().Cursor = new Cursor(StandardCursorType.Hand);
        }

        // The modal opens only after every label has been styled.
        this.FindControl<ModalWindowControl>("changeModal").Show();
    }

    internal void Hide() => this.FindControl<ModalWindowControl>("changeModal").Hide();
}
