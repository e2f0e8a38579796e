/*
 * Every file in the logs folder is read in name order and joined into one text. The text is posted
 * to send_report for the selected company, or for company 0 when none is selected. A failed send
 * shows a tooltip; a successful one stores ReportId and shows it in the report-sent dialog.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Avalonia.Controls;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;

namespace WeldeDor.Logic
{
    /// <summary>
    /// Sends the program's log files with send_report and shows the answered report id.
    /// </summary>
    public class LogReportLogic
    {
        private readonly MainWindow mw;

        public string ReportId { get; private set; }

        public LogReportLogic(MainWindow mw)
        {
            this.mw = mw;
        }

        public async Task Report()
        {
            var log = new StringBuilder();
            var logsPath = IOHelper.GetClearPath(Cache.GetWeldeDorPath(), "logs");
            // When the logs folder does not exist, an empty log is sent instead of failing.
            foreach (var file in Directory.Exists(logsPath) ? Directory.GetFiles(logsPath).Order() : Enumerable.Empty<string>())
            {
                // The logger keeps today's file open for writing.
                using var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                log.AppendLine(await reader.ReadToEndAsync());
            }

            var result = await WebRequests.PostViewRequest<object, SendReportResponseInfo>(mw.CompanyLogic.ApiHostsData, "TimeTracker/send_report",
                new { Log = log.ToString() }, 10000, mw.CompanyLogic.SelectedCompany?.Id ?? 0);
            // The current tooltip is hidden before the result is handled, so either the failure
            // tooltip or the report dialog takes its place.
            mw.CommunicationLogic.HideTooltip();
            if (!WebRequests.ProcessObjectState(result))
            {
                mw.CommunicationLogic.ShowInfoTooltip(result.Message ?? mw.InternationalizationLogic.GetString("info_tooltip_report_failed_notify"));
                return;
            }

            ReportId = result.ReportId;
            mw.ReportSentModal.FindControl<TextBlock>("reportId").Text = ReportId;
            mw.ReportSentModal.Show();
        }
    }
}
