/*
 * Answer listing a task's comments, alongside the common result and message.
 */
using System.Collections.Generic;
using WeldeDor.Info;

namespace WeldeDor.WebApi.ResponseInfo
{
    public class GetCommentsResponseInfo : ViewResponseInfo
    {
        public List<BoardTaskCommentsInfo> Comments { get; set; }
    }
}
