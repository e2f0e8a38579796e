/*
 * Checks time tracking end to end: starting and stopping a task's toggle adds the elapsed span to
 * the task, board and company totals, and the service reports the same values. The daily clear
 * restarts tracking on the same task when the company's local date has changed, and shows a
 * notification when that task has been removed. These two tests run a signed-in window against the
 * stub. The last test is a plain unit test of the time zone helpers and needs no UI.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using WeldeDor.Controls.Partials.Toggles;
using WeldeDor.Logic;
using Xunit;
using static WeldeDor.Tests.TestApp;

namespace WeldeDor.Tests;

public class TrackingTests
{
    [AvaloniaFact]
    public async Task StartAndStopAddTheSpanAndTheServiceAgrees()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        var company = mw.CompanyLogic.SelectedCompany;
        var board = mw.BoardTaskLogic.SelectedBoard;
        var task = board.TaskList[0];
        // The first toggle in the task list's visual tree is treated as the one for TaskList[0].
        var toggle = mw.FindControl<ListBox>("tasksBox").GetVisualDescendants().OfType<StartStopButtonControl>().First();

        Click(mw, toggle);
        Assert.True(mw.TrackingLogic.TrackingState);
        Assert.True(toggle.VisibleStopBtn);
        // The pause of just over a second lets the span exceed the one-second threshold awaited
        // below.
        await Task.Delay(1100);
        Click(mw, toggle);
        await Until(() => !mw.TrackingLogic.TrackingState && task.Time > TimeSpan.FromSeconds(1));

        Assert.False(toggle.VisibleStopBtn);
        // These equalities hold only if the board and company totals held no other time in the
        // stub data before this single span.
        Assert.Equal(task.Time, board.DayTime);
        Assert.Equal(task.Time, company.DayTime);
        Assert.Equal(task.Time, company.MonthTime);
        await mw.CompanyLogic.LoadCompanies();
        var served = mw.CompanyLogic.CompanyData.First(x => x.Id == company.Id);
        Assert.Equal(task.Time, served.BoardList.First(x => x.Id == board.Id).TaskList.First(x => x.Id == task.Id).Time);
        Assert.Equal(task.Time, served.WeekTime);
        await stub.StopAsync();
    }

    [AvaloniaFact]
    public async Task DailyClearRestartsTrackingOnTheSameTaskOrTellsItIsGone()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        var company = mw.CompanyLogic.SelectedCompany;
        var board = mw.BoardTaskLogic.SelectedBoard;
        var task = board.TaskList[0];
        var started = DateTime.UtcNow;

        mw.TrackingLogic.Start(company, board, task);
        // Cleared a minute before the company's last midnight: under a day ago, but its date has changed.
        var zone = TimeZoneInfo.FindSystemTimeZoneById(company.TimeZoneIdentity);
        // For a zone at UTC+2 with started at 10:00 UTC (12:00 local), local midnight is 22:00 UTC
        // on the previous day, so the clear time becomes 21:59 UTC. That is less than a day ago
        // but on an earlier local date.
        company.LatestClearTime = TimeZoneInfo.ConvertTimeToUtc(TimeZoneInfo.ConvertTimeFromUtc(started, zone).Date, zone).AddMinutes(-1);
        // The call is not awaited, so the test polls until the clear time has moved past started
        // and tracking is running again.
        mw.ClearLogic.UpdateTimerAsync();
        await Until(() => company.LatestClearTime >= started && mw.TrackingLogic.TrackingState);
        Assert.Same(task, mw.TrackingLogic.TrackingTask);
        Assert.Equal(TimeSpan.Zero, task.Time);
        // After the restart, the tracked task is the same object, and both its time and the
        // company's day total are back to zero.
        Assert.Equal(TimeSpan.Zero, company.DayTime);

        // With the task removed and the last clear set two days back, the next clear cannot
        // restart the task, so tracking stops and the localized not-found message is shown.
        board.TaskList.Remove(task);
        company.LatestClearTime = started.AddDays(-2);
        mw.ClearLogic.UpdateTimerAsync();
        await Until(() => company.LatestClearTime >= started && !mw.TrackingLogic.TrackingState && NotifyShown(mw));
        Assert.Equal(InternationalizationLogic.GetString("info_tooltip_clear_restart_task_not_found"), NotifyText(mw));
        await stub.StopAsync();
    }

    [Fact]
    public void TimeZoneConversionsFollowEachZonesOffsets()
    {
        Assert.Equal(TimeZoneInfo.Utc.Id, TimeZoneLogic.GetTimeZone(null).Id);
        Assert.Null(TimeZoneLogic.GetTimeZone("Nowhere/Unknown"));

        // Berlin keeps daylight saving time: +1 in winter, +2 in summer.
        Assert.Equal(new DateTime(2026, 1, 15, 11, 0, 0), TimeZoneLogic.ConvertToUTC(new DateTime(2026, 1, 15, 12, 0, 0), "Europe/Berlin"));
        Assert.Equal(new DateTime(2026, 7, 15, 10, 0, 0), TimeZoneLogic.ConvertToUTC(new DateTime(2026, 7, 15, 12, 0, 0), "Europe/Berlin"));
        // Tokyo has none: +9 all year.
        Assert.Equal(new DateTime(2026, 7, 15, 3, 0, 0), TimeZoneLogic.ConvertToUTC(new DateTime(2026, 7, 15, 12, 0, 0), "Asia/Tokyo"));
        Assert.Equal(TimeSpan.FromHours(9), TimeZoneLogic.GetUtcOffset("Asia/Tokyo"));
        // The result of -9 hours for UTC against Tokyo means the offset is the first zone's offset
        // minus the second's.
        Assert.Equal(TimeSpan.FromHours(-9), TimeZoneLogic.GetTimeZonesOffset(TimeZoneLogic.GetUTC(), TimeZoneLogic.GetTimeZone("Asia/Tokyo")));
        var berlin = TimeZoneLogic.GetTimeZone("Europe/Berlin");
        // The expected value uses Berlin's offset at the current moment, so the check holds in
        // both winter and summer.
        Assert.Equal(berlin.GetUtcOffset(DateTime.UtcNow), TimeZoneLogic.GetUtcOffset(berlin));
    }
}
