/*
 * A modal dialog for writing a task comment, used both to add a new comment and to edit an
 * existing one. The Comment property holds the model being worked on, and the control is its own
 * DataContext so its XAML binds straight to it. EditShow and CreateShow put a model in place and
 * open the named ModalWindowControl. The save handler then posts the model to the server and reads
 * the task's comments again through MainWindow's BoardTaskLogic.
 */
using System.Diagnostics;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using WeldeDor.Controls.Tooltip;
using WeldeDor.Info;
using WeldeDor.Logic;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;
using Serilog;

namespace WeldeDor.Controls.Partials.Modals
{
    public class AddOrEditComment : UserControl
    {
        /// <summary>
        /// Comment is a direct property so that replacing the whole model raises a change
        /// notification and the bound fields refresh.
        /// </summary>
        public static readonly DirectProperty<AddOrEditComment, WeldeDor.Info.GetTrackingTasksCommentModel> CommentProperty =
            AvaloniaProperty.RegisterDirect<AddOrEditComment, WeldeDor.Info.GetTrackingTasksCommentModel>(nameof(Comment), o => o.Comment, (o, v) => o.Comment = v);

        private WeldeDor.Info.GetTrackingTasksCommentModel comment;

        public WeldeDor.Info.GetTrackingTasksCommentModel Comment { get => comment; set => SetAndRaise(CommentProperty, ref comment, value); }
        public string CommentContent { get; set; }

        public AddOrEditComment()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
            Comment = new WeldeDor.Info.GetTrackingTasksCommentModel();
            DataContext = this;
        }

        public void EditShow(WeldeDor.Info.GetTrackingTasksCommentModel comment)
        {
            // The caller's model becomes the bound Comment, and the Id it carries makes the later
            // save an edit.
            Comment = comment;
            this.FindControl<ModalWindowControl>("addOrEditComment").Show();
            Log.Debug("Comment creation window is open");
        }

        /// <summary>
        /// A new comment's draft is left as it is; a comment left from an edit is replaced.
        /// </summary>
        public void CreateShow()
        {
            if (Comment.Id.HasValue)
                Comment = new WeldeDor.Info.GetTrackingTasksCommentModel();
            this.FindControl<ModalWindowControl>("addOrEditComment").Show();
            Log.Debug("Comment creation window is open");
        }

        /// <summary>
        /// A comment without an Id is added, one with an Id is edited; on success the dialog
        /// closes with a fresh Comment and the task's comments are read again.
        /// </summary>
        private async void AddComment_PointerPressed(object sender, PointerPressedEventArgs e)
        {
            var mw = MainWindow.Instance;
            // This needs a selected board task and a selected company, since both are
            // dereferenced. Id stays null for a new comment.
            var data = new { Comment.Id, TaskId = mw.BoardTaskLogic.SelectedBoardTask.Id, Comment.Content };
            var result = await WebRequests.PostViewRequest<object, ViewResponseInfo>(mw.CompanyLogic.ApiHostsData,
                Comment.Id.HasValue ? "TimeTracker/edit_comment" : "TimeTracker/add_comment", data, 2000, mw.CompanyLogic.SelectedCompany.Id);
            // On failure the dialog stays open with Comment untouched so the user can retry. The
            // server's message is shown if there is one, otherwise a localized fallback.
            if (!WebRequests.ProcessObjectState(result))
            {
                mw.CommunicationLogic.ShowInfoTooltip(result.Message ?? InternationalizationLogic.GetString("info_tooltip_comment_not_saved_notify"));
                return;
            }

            Log.Information($"Comment - {data.Id} on Task - {data.TaskId} saved");
            // Resetting before hiding means the next CreateShow starts from a blank draft.
            Comment = new WeldeDor.Info.GetTrackingTasksCommentModel();
            Hide();
            await mw.BoardTaskLogic.LoadComments();
        }

        public void Hide()
        {
            this.FindControl<ModalWindowControl>("addOrEditComment").Hide();
            Log.Debug("Task creation window is close");
        }
    }
}
