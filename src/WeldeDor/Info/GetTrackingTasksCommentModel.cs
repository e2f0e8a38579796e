namespace WeldeDor.Info
{
    /// <summary>
    /// A comment on a task; without an Id it is not yet sent.
    /// </summary>
    public class GetTrackingTasksCommentModel
    {
        public int? Id { get; set; }
        public string Content { get; set; }
    }
}
