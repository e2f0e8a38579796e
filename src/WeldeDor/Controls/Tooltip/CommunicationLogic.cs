/*
 * One shared notify dialog serves both info and confirm messages. Show fills in its title, message
 * and button texts and stores the accept callback, and the accept and reject handlers consume that
 * callback. Only one callback is held, so showing another tooltip replaces a pending one. The
 * dialog is found through the main window on every use rather than kept.
 */
using System;
using System.Threading.Tasks;
using Avalonia.Controls;
using WeldeDor.Controls.Partials.Modals;
using WeldeDor.Logic;

namespace WeldeDor.Controls.Tooltip
{
    /// <summary>
    /// Info and confirm tooltips, shown in the main window's NotifyModalWindow.
    /// </summary>
    public class CommunicationLogic : IDisposable
    {
        private readonly MainWindow mw;
        private Func<Task> onAccept;

        public CommunicationLogic(MainWindow mw)
        {
            this.mw = mw;
        }

        private NotifyModalWindow Notify => mw.NotifyModalWindow;

        /// <summary>
        /// Info tooltips pass no reject text, so the reject button is hidden and only the OK text
        /// shows.
        /// </summary>
        public void ShowInfoTooltip(string message, string title = "info_tooltip_default_title", bool translateTitle = true)
            => Show(message, null, title, InternationalizationLogic.GetString("ok"), null, translateTitle);

        public void ShowConfirmTooltip(string message, Func<Task> onAccept, string title = "confirm_tooltip_default_title", string acceptText = null, string rejectText = null, bool translateTitle = true)
            => Show(message, onAccept, title, acceptText ?? InternationalizationLogic.GetString("yes"), rejectText ?? InternationalizationLogic.GetString("no"), translateTitle);

        private void Show(string message, Func<Task> onAccept, string title, string acceptText, string rejectText, bool translateTitle)
        {
            this.onAccept = onAccept;
            var modal = Notify.FindControl<ModalWindowControl>("notifyModal");
            // When translateTitle is set, title is treated as a key and, as TitleKey, takes
            // precedence in the dialog. Otherwise TitleKey is cleared so the raw Title is shown.
            modal.TitleKey = translateTitle ? title : null;
            modal.Title = title;
            var messageBlock = Notify.FindControl<TextBlock>("notifyMessage");
            messageBlock.Text = message;
            // A null message hides the text block instead of leaving an empty line.
            messageBlock.IsVisible = message != null;
            Notify.FindControl<TextBlock>("acceptText").Text = acceptText;
            Notify.FindControl<TextBlock>("rejectText").Text = rejectText;
            // The reject button shows only when there is reject text, which is the case for
            // confirm tooltips.
            Notify.FindControl<Border>("rejectButton").IsVisible = rejectText != null;
            Notify.Show();
        }

        public async void AcceptBtn_ClickHandle()
        {
            // The callback is taken and cleared before awaiting, so a second click during the
            // await runs nothing.
            var accept = onAccept;
            onAccept = null;
            if (accept != null)
                await accept();
        }

        /// <summary>
        /// Rejecting only drops the callback; nothing is hidden here.
        /// </summary>
        public void RejectBtn_ClickHandle() => onAccept = null;

        /// <summary>
        /// Hides the tooltip; a dialog whose close button was pressed hides itself.
        /// </summary>
        public void HideTooltip() => Notify.Hide();

        /// <summary>
        /// Drops the pending callback and hides the tooltip; the next tooltip shows as usual.
        /// </summary>
        public void Dispose()
        {
            onAccept = null;
            Notify.Hide();
        }
    }
}
