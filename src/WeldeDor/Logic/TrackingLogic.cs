/*
 * There is one tracking session at a time. Start records the company, board, optional task and a
 * UTC start time, and starts a one-second timer that rewrites the trackingTime text. StopAsync
 * adds the elapsed span to the local task, board and company totals, refreshes the bound data, and
 * then posts the span to add_time. The local totals are raised before the request, so they stay
 * raised even when sending fails.
 */
using System;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Threading;
using Serilog;
using WeldeDor.Info;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;

namespace WeldeDor.Logic
{
    /// <summary>
    /// Tracks time on one task: Stop adds the span to the task, its board and company, and sends
    /// it with add_time.
    /// </summary>
    public class TrackingLogic
    {
        private readonly MainWindow mw;
        /// <summary>
        /// DispatcherTimer ticks on the UI thread, so the tick handler can update the TextBlock
        /// directly.
        /// </summary>
        private readonly DispatcherTimer timer = new() { Interval = TimeSpan.FromSeconds(1) };
        private DateTime startTime;

        public bool TrackingState { get; private set; }
        public CompanyInfo TrackingCompany { get; private set; }
        public BoardInfo TrackingBoard { get; private set; }
        public TaskInfo TrackingTask { get; private set; }

        public TrackingLogic(MainWindow mw)
        {
            this.mw = mw;
            timer.Tick += (_, _) => ShowTrackingTime();
        }

        /// <summary>
        /// Start replaces any running session without recording it. The main window calls StopAsync
        /// before calling Start.
        /// </summary>
        public void Start(CompanyInfo company, BoardInfo board, TaskInfo task)
        {
            TrackingCompany = company;
            TrackingBoard = board;
            TrackingTask = task;
            startTime = DateTime.UtcNow;
            TrackingState = true;
            // The task may be null. In that case the board itself is tracked and its name is
            // shown.
            if (task != null)
                task.Tracking = true;
            timer.Start();
            UpdateTotalTimeUI();
            Log.Information($"Tracking started: company - {company.Id}, board - {board.Id}, task - {task?.Id}");
        }

        public async Task StopAsync()
        {
            if (!TrackingState)
                return;

            // State is cleared before the await, so a second StopAsync during the request returns
            // at once and the span is not added twice.
            TrackingState = false;
            timer.Stop();
            // The values are captured into locals, so a Start made while the request is pending
            // does not change what gets sent.
            var (company, board, task, start, end) = (TrackingCompany, TrackingBoard, TrackingTask, startTime, DateTime.UtcNow);
            // For example, a start of 10:00:00 and an end of 10:25:30 give 00:25:30. That span is
            // added to the task time, the board's day time, and the company's day, week and month
            // times.
            var span = end - start;
            if (task != null)
            {
                task.Tracking = false;
                task.Time += span;
            }
            board.DayTime += span;
            company.DayTime += span;
            company.WeekTime += span;
            company.MonthTime += span;
            UpdateTotalTimeUI();

            var result = await WebRequests.PostViewRequest<object, ViewResponseInfo>(mw.CompanyLogic.ApiHostsData, "TimeTracker/add_time",
                new { BoardId = board.Id, TaskId = task?.Id, Start = start, End = end }, 2000, company.Id);
            if (WebRequests.ProcessObjectState(result))
                Log.Information($"Tracking stopped: task - {task?.Id}, {span}");
            else
            {
                Log.Warning($"Time of Task - {task?.Id} not sent, result - {result.Result} {result.Message}");
                mw.CommunicationLogic.ShowInfoTooltip(result.Message ?? mw.InternationalizationLogic.GetString("info_tooltip_time_not_sent_notify"));
            }
        }

        public void UpdateTotalTimeUI()
        {
            foreach (var company in mw.CompanyLogic.CompanyData)
            {
                company.Refresh();
                foreach (var board in company.BoardList)
                {
                    board.Refresh();
                    foreach (var task in board.TaskList)
                        task.Refresh();
                }
            }
            ShowTrackingTime();
        }

        private void ShowTrackingTime()
        {
            // The hh specifier shows only the Hours component, so a session of 25 hours 3 minutes
            // displays as 01:03:00.
            mw.FindControl<TextBlock>("trackingTime").Text = TrackingState ? $"{TrackingTask?.Name ?? TrackingBoard.Name} {DateTime.UtcNow - startTime:hh\\:mm\\:ss}" : "";
        }
    }
}
