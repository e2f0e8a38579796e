/*
 * Holds the board and task chosen in the main window. For the chosen task, it fills the observable
 * Comments list from get_comments, and the window watches that list to rebuild its comment
 * controls.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Serilog;
using WeldeDor.Info;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;

namespace WeldeDor.Logic
{
    /// <summary>
    /// The selected board and task, and the selected task's comments.
    /// </summary>
    public class BoardTaskLogic
    {
        private readonly MainWindow mw;

        public BoardInfo SelectedBoard { get; set; }
        public TaskInfo SelectedBoardTask { get; set; }
        public ObservableCollection<BoardTaskCommentsInfo> Comments { get; } = new();

        public BoardTaskLogic(MainWindow mw)
        {
            this.mw = mw;
        }

        public async Task LoadComments()
        {
            // The task is captured before the request so that a selection change during the await
            // can be detected.
            var task = SelectedBoardTask;
            if (task == null)
            {
                Comments.Clear();
                return;
            }

            var result = await WebRequests.PostViewRequest<object, GetCommentsResponseInfo>(mw.CompanyLogic.ApiHostsData,
                "TimeTracker/get_comments", new { TaskId = task.Id }, 2000, mw.CompanyLogic.SelectedCompany.Id);
            // If the selection changed meanwhile, a newer load is under way. This stale answer is
            // dropped so it cannot overwrite that task's comments.
            if (task != SelectedBoardTask)
                return;

            Comments.Clear();
            if (WebRequests.ProcessObjectState(result))
                result.Comments.ForEach(Comments.Add);
            else
                Log.Warning($"Comments of Task - {task.Id} not loaded, result - {result.Result} {result.Message}");
        }
    }
}
