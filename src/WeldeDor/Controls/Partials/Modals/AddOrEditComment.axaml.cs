using System.Diagnostics;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using WeldeDor.Controls.Tooltip;
using WeldeDor.Info;
using WeldeDor.Logic;
using Serilog;

namespace WeldeDor.Controls.Partials.Modals
{
    public class AddOrEditComment : UserControl
    {
        public WeldeDor.Info.GetTrackingTasksCommentModel Comment { get; set; }
        public string CommentContent { get; set; }

        public AddOrEditComment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataContext is this control, so the XAML binding Comment.Content targets the Comment
        /// property; a fresh model keeps that binding source non-null before any Show call.
        /// </summary>
        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
            Comment = new WeldeDor.Info.GetTrackingTasksCommentModel();
            DataContext = this;
        }

        /// <summary>
        /// Replaces the current Comment with the given one before showing.
        /// </summary>
        public void EditShow(WeldeDor.Info.GetTrackingTasksCommentModel comment)
        {
            Comment = comment;
            this.FindControl<ModalWindowControl>("addOrEditComment").Show();
            Log.Debug("Comment creation window is open");
        }

        /// <summary>
        /// Comment is left as it is, not replaced.
        /// </summary>
        public void CreateShow()
        {
            this.FindControl<ModalWindowControl>("addOrEditComment").Show();
            Log.Debug("Comment creation window is open");
        }

        public void Hide()
        {
            this.FindControl<ModalWindowControl>("addOrEditComment").Hide();
            Log.Debug("Task creation window is close");
        }
    }
}
