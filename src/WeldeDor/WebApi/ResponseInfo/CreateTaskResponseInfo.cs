/*
 * Answer to task creation: the common result plus the created task.
 */
using WeldeDor.Info;

namespace WeldeDor.WebApi.ResponseInfo
{
    public class CreateTaskResponseInfo : ViewResponseInfo
    {
        public TaskInfo Task { get; set; }
    }
}
