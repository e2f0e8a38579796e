namespace WeldeDor.Info
{
    /// <summary>
    /// A comment of the selected task's list, the DataContext of its CommentControl.
    /// </summary>
    public class BoardTaskCommentsInfo : GetTrackingTasksCommentModel
    {
    }
}
