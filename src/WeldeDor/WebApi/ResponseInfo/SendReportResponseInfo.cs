/*
 * Answer carrying the id given to a sent report.
 */
namespace WeldeDor.WebApi.ResponseInfo
{
    public class SendReportResponseInfo : ViewResponseInfo
    {
        public string ReportId { get; set; }
    }
}
