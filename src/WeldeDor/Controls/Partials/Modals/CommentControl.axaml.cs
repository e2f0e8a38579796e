/*
 * Shows one task comment and lets the user edit or delete it. Editing hands the bound CommentModel
 * to the main window's add-or-edit form. Deleting first asks for confirmation through
 * CommunicationLogic. Once confirmed, it raises DeleteCommentRequested so the row can leave the
 * list, then posts a remove request built from the comment Id and the selected task Id. The
 * server's answer is only written to the log.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using WeldeDor.Info;
using WeldeDor.Logic;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;
using Serilog;

namespace WeldeDor.Controls.Partials.Modals;

public partial class CommentControl : UserControl
{
    public CommentControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Read once from MainWindow.Instance when the control is constructed, so the main window
    /// instance has to exist before any CommentControl is created.
    /// </summary>
    private MainWindow mainWindow = MainWindow.Instance;

    /// <summary>
    /// This event is to notify the main window to remove the comment control from the list in the UI thread
    /// </summary>
    public event EventHandler<BoardTaskCommentsInfo>? DeleteCommentRequested;  

    /// <summary>
    /// Registered as a styled property so XAML can bind the comment; the delete request takes its
    /// Id from here.
    /// </summary>
    public static readonly StyledProperty<GetTrackingTasksCommentModel> CommentModelProperty =
        AvaloniaProperty.Register<CommentControl, GetTrackingTasksCommentModel>(nameof(CommentModel));

    public GetTrackingTasksCommentModel CommentModel
    {
        get => GetValue(CommentModelProperty);
        set => SetValue(CommentModelProperty, value);
    }

    private void EditComment(object sender, PointerPressedEventArgs e)
    {
        mainWindow.AddOrEditComment.EditShow(CommentModel);
    }

    private void DeleteComment(object sender, PointerPressedEventArgs e)
    {
        // The async lambda holds every deletion step; nothing is removed or sent when the dialog
        // opens.
        mainWindow.CommunicationLogic.ShowConfirmTooltip(null, async () =>
        {
            mainWindow.CommunicationLogic?.Dispose();
            // Raised before the web request, so the UI drops the row without waiting for the
            // server. The argument is null when DataContext is not a BoardTaskCommentsInfo.
            DeleteCommentRequested?.Invoke(this, DataContext as BoardTaskCommentsInfo);

            var data = new
            {
                Id = CommentModel.Id,
                TaskId = mainWindow.BoardTaskLogic.SelectedBoardTask.Id,
            };

            // The request is scoped to the selected company's Id and is sent to the API hosts held
            // by CompanyLogic.
            var result = await WebRequests.PostViewRequest<object, ViewResponseInfo>(mainWindow.CompanyLogic.ApiHostsData,
            "TimeTracker/remove_comment", data, 2000, mainWindow.CompanyLogic.SelectedCompany.Id);

            // ProcessObjectState decides success; both branches only log, with the failure line
            // adding the server's Result and Message.
            if (WebRequests.ProcessObjectState(result))
            {
                Log.Information($"Comment - {data.Id} from Task - {data.TaskId} deleted");
            }
            else
            {
                Log.Information($"Comment - {data.Id} from Task - {data.TaskId} not deleted, result - {result.Result} {result.Message}");
            }

        }, InternationalizationLogic.GetString("Remove_comment"),
        InternationalizationLogic.GetString("yes"),
        InternationalizationLogic.GetString("no"), false);
    }
}
