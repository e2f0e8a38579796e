/*
 * Headless sign-in tests against a stub service. They cover signing in through the form, the
 * message shown for each kind of refusal, keeping and restoring the session file, and dropping a
 * session the service no longer knows. They also cover refusing sign-out during tracking and
 * handing a second start to the running window. Most tests start a stub and stop it at the end.
 * The presence of cache1.bin in the cache folder stands for a stored session.
 */
using System.IO;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using WeldeDor.Logic;
using WeldeDor.WebApi;
using Xunit;
using static WeldeDor.Tests.TestApp;

namespace WeldeDor.Tests;

public class SignTests
{
    private static string SessionFile => Path.Combine(Cache.GetWeldeDorPath(), "cache", "cache1.bin");

    [AvaloniaFact]
    public async Task SignInThroughTheFormShowsTheMainPanel()
    {
        var (stub, url) = await StartStub();

        var mw = await SignedInWindow(url);

        Assert.Equal(WindowsStateEnum.MainWindowState, mw.WindowsState);
        Assert.True(mw.FindControl<Control>("mainPanel").IsVisible);
        Assert.Equal(2, mw.FindControl<ComboBox>("companiesBox").ItemCount);
        Assert.True(File.Exists(SessionFile));
        await stub.StopAsync();
    }

    [AvaloniaFact]
    public async Task EachRefusalShowsItsOwnMessage()
    {
        var (stub, url) = await StartStub();
        var mw = NewWindow(url);

        // The first refusal maps to a local string, while the second shows the service's own
        // message text unchanged.
        await mw.SignLogic.Login("clara", "clara-pass");
        Assert.Equal(InternationalizationLogic.GetString("info_tooltip_sign_account_locked_notify"), NotifyText(mw));

        await mw.SignLogic.Login("felix", "felix-pass");
        Assert.Equal("The subscription of your company has ended.", NotifyText(mw));

        // Stopping the stub makes every host fail, so the answer is WebError and the window must
        // stay on sign-in.
        await stub.StopAsync();
        await mw.SignLogic.Login("anna", "anna-pass");
        Assert.Equal(InternationalizationLogic.GetString("info_tooltip_sign_cannot_connected_notify"), NotifyText(mw));
        Assert.Equal(WindowsStateEnum.LoginWindowState, mw.WindowsState);
    }

    [AvaloniaFact]
    public async Task StoredSessionIsRestoredAtTheNextStart()
    {
        var (stub, url) = await StartStub();
        await SignedInWindow(url);

        // A plain new window must restore the session from the file and load both companies.
        var next = new MainWindow();
        next.Show();

        await Until(() => next.WindowsState == WindowsStateEnum.MainWindowState && next.CompanyLogic.CompanyData.Count == 2);
        await stub.StopAsync();
    }

    [AvaloniaFact]
    public async Task StoredSessionRefusedByTheServiceIsRemoved()
    {
        var (stub, url) = await StartStub();
        await SignedInWindow(url);
        await stub.StopAsync();
        var (freshStub, freshUrl) = await StartStub();
        // The stub holds tokens only in memory, so the fresh stub does not know the stored one.
        // Pointing the first sync host at it makes the restore be refused rather than fail to
        // connect.
        WebRequests.SyncBuffer[0] = new WebHostInfo(freshUrl);

        var next = new MainWindow();
        next.Show();

        // A refused session must delete the file and leave the window on sign-in.
        await Until(() => !File.Exists(SessionFile));
        Assert.True(next.FindControl<Control>("loginPanel").IsVisible);
        Assert.False(next.SignLogic.IsSigned());
        await freshStub.StopAsync();
    }

    [AvaloniaFact]
    public async Task SignOutIsRefusedWhileTrackingThenReturnsToSignIn()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        var task = mw.BoardTaskLogic.SelectedBoard.TaskList[0];
        // Tracking is started directly, without clicks, so that sign-out meets an active interval.
        mw.TrackingLogic.Start(mw.CompanyLogic.SelectedCompany, mw.BoardTaskLogic.SelectedBoard, task);

        Click(mw, mw.FindControl<Control>("signOutButton"));
        // While tracking runs, sign-out only shows a notice and keeps the main state.
        Assert.Equal(InternationalizationLogic.GetString("info_tooltip_logout_active_notify"), NotifyText(mw));
        Assert.Equal(WindowsStateEnum.MainWindowState, mw.WindowsState);
        Click(mw, mw.NotifyModalWindow.FindControl<Control>("acceptButton"));

        // Once tracking stops, the same click signs out and deletes the session file.
        await mw.TrackingLogic.StopAsync();
        Click(mw, mw.FindControl<Control>("signOutButton"));
        await Until(() => mw.WindowsState == WindowsStateEnum.LoginWindowState);
        Assert.False(File.Exists(SessionFile));
        await stub.StopAsync();
    }

    [AvaloniaFact]
    public async Task SecondCopyBringsTheFirstWindowToTheFront()
    {
        // No stub is started, since this test only checks the single-instance handoff.
        var mw = NewWindow("http://127.0.0.1:9/");
        Assert.True(SingleAppLogic.TryStart(mw));
        var sync = new FileInfo(Path.Combine(Cache.GetWeldeDorPath(), ".sync"));
        // Refresh re-reads the file, because FileInfo caches Exists and Length. The wait ends once
        // the first instance has written its four-byte .sync file.
        await Until(() => { sync.Refresh(); return sync.Exists && sync.Length == 4; });
        mw.TrayHideWindow();
        Assert.False(mw.IsVisible);

        // A second start is refused, and the hidden first window is shown again.
        Assert.False(SingleAppLogic.TryStart(mw));

        await Until(() => mw.IsVisible);
        SingleAppLogic.Stop();
    }
}
