/*
 * Resets the daily time totals of each company once that company's own local date has moved past
 * its last clear, and schedules the next check. UpdateTimerAsync runs under a lock on the UI
 * thread. It clears any companies that are due, saves the cache, and re-arms a timer for the
 * earliest upcoming clear. ClearCompany stops any tracking in the company being cleared, zeroes
 * its totals, and restarts tracking on the same board and task.
 */
using Avalonia.Controls;
using WeldeDor.Info;
using Serilog;

using System;
using System.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace WeldeDor;

public class ClearLogic{
    private readonly MainWindow mainWindow;

    /// <summary>
    /// The timer is created with no due time, so it fires only after UpdateTimerAsync has called
    /// Change.
    /// </summary>
    private System.Threading.Timer updateTimer;

        /// <summary>
        /// Starts signalled so the first run enters at once. Later runs wait until the current run,
        /// including its awaits, has finished.
        /// </summary>
        private AutoResetEvent locker = new AutoResetEvent(true);

    public ClearLogic(MainWindow mw){
        mainWindow = mw;

        updateTimer = new System.Threading.Timer(_ => mainWindow.SafeInvoke(UpdateTimerAsync));
    }

    public async void UpdateTimerAsync(){
        locker.WaitOne();
        try{
                DateTime? nextClear = null;
        foreach (var company in mainWindow.CompanyLogic.CompanyData.ToArray())
        {
            // A company is cleared once its own date has changed since its last clear.
            if (TimeZoneLogic.ConvertToTimeZone(company.LatestClearTime, company.TimeZoneIdentity).Date < TimeZoneLogic.ConvertToTimeZone(DateTime.UtcNow, company.TimeZoneIdentity).Date){
                await ClearCompany(company);
            }
            
                        var companyTimeZone = TimeZoneLogic.GetTimeZone(company.TimeZoneIdentity);
            var offset = TimeZoneLogic.GetTimeZonesOffset(TimeZoneLogic.GetUTC(), companyTimeZone);
            // Today's UTC midnight shifted by the offset between UTC and the company zone. It is
            // then moved forward a day at a time until it lies after LatestClearTime. For example,
            // 10:00 today with a last clear at 11:00 today becomes 10:00 tomorrow.
            var clearTime = DateTime.UtcNow.Date.Add(offset);
            while (company.LatestClearTime >= clearTime)
                clearTime = clearTime.AddDays(1);

                        Log.Debug($"company: {company.Name} - clearTime: {clearTime}");

                        if (nextClear == null || nextClear > clearTime)
                nextClear = clearTime;
        }

                await mainWindow.CompanyLogic.SaveCache();

                // If there are no companies, the next check is in 10 minutes. If the earliest
                // clear time has already passed, the check runs again after 1 minute instead of at
                // a zero or negative delay.
                TimeSpan due = nextClear != null ? (nextClear.Value - DateTime.UtcNow) : TimeSpan.FromMinutes(10);
        if (due <= TimeSpan.Zero) due = TimeSpan.FromMinutes(1);

                Log.Debug($"Next Clear - {nextClear}, due - {due}");

                updateTimer.Change(due, TimeSpan.FromMinutes(10));
        }
        finally{
            locker.Set();
        }
    }

    private async Task ClearCompany(CompanyInfo company){
        // The clear is stamped first, so the next scheduling pass moves this company's clear time
        // on by a day.
        company.LatestClearTime = DateTime.UtcNow;

        var trackingStarted = mainWindow.TrackingLogic.TrackingCompany?.Id == company.Id && mainWindow.TrackingLogic.TrackingState;
        // The board and task ids are captured before StopAsync, so the same items can be looked up
        // again after the reset.
        var boardId = mainWindow.TrackingLogic.TrackingBoard?.Id;
        var taskId = mainWindow.TrackingLogic.TrackingTask?.Id;

        if (trackingStarted)
            await mainWindow.TrackingLogic.StopAsync();

        company.DayTime = TimeSpan.Zero;
        company.WeekTime = TimeSpan.Zero;
        company.MonthTime = TimeSpan.Zero;

        foreach (var board in company.BoardList.ToArray())
        {
            board.DayTime = TimeSpan.Zero;

            foreach (var task in board.TaskList.ToArray())
            {
                task.Time = TimeSpan.Zero;
            }
        }

                if (trackingStarted){
            var trackingBoard = company.BoardList.FirstOrDefault(x => x.Id == boardId.Value);
            var trackingTask = taskId.HasValue ? trackingBoard?.TaskList.FirstOrDefault(x => x.Id == taskId.Value) : null;
            
            // Tracking resumes only if the board is still present and, when a task was tracked,
            // that task is present too. Otherwise a tooltip reports which one is missing.
            if (trackingBoard == null || (trackingTask == null && taskId.HasValue)){
                if (trackingBoard == null)
                {
                    mainWindow.CommunicationLogic.ShowInfoTooltip(mainWindow.InternationalizationLogic.GetString("info_tooltip_clear_restart_board_not_found"), "info_tooltip_default_title", true);
                }
                else
                {
                    mainWindow.CommunicationLogic.ShowInfoTooltip(mainWindow.InternationalizationLogic.GetString("info_tooltip_clear_restart_task_not_found"), "info_tooltip_default_title", true);
                }
            }
                        else{
                mainWindow.TrackingLogic.Start(company, trackingBoard, trackingTask);
            }
        }
                else{
            if (mainWindow.TrackingLogic.TrackingBoard?.Id == boardId && mainWindow.TrackingLogic.TrackingTask?.Id == taskId){
                mainWindow.TrackingLogic.UpdateTotalTimeUI();
            }
        }
    }
}
