/*
 * Headless UI tests of the settings and report menus, each run against a stub service that the
 * test starts itself. Each test signs in a window, clicks named controls in the order the dialogs
 * open, waits with Until for the asynchronous outcome and stops the stub. The update channel is
 * stored across SettingsLogic instances, so the tests leave it at stable when they end.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Microsoft.Extensions.DependencyInjection;
using WeldeDor.Controls.Partials.Modals;
using WeldeDor.Logic;
using Xunit;
using static WeldeDor.Tests.TestApp;

namespace WeldeDor.Tests;

public class MenuTests
{
    /// <summary>
    /// Opens settings, then the channel chooser, picks the option named select_ plus the channel
    /// (select_beta for "beta") and accepts the confirmation. Each click needs the dialog that the
    /// previous click opened.
    /// </summary>
    private static void ChooseChannel(MainWindow mw, string channel)
    {
        Click(mw, mw.FindControl<Control>("settingsButton"));
        Click(mw, mw.FindControl<SettingsModalWindow>("settingsModalWindow").FindControl<Control>("changeChannelLink"));
        Click(mw, mw.SelectUpdateChannelModalWindow.FindControl<Control>($"select_{channel}"));
        Click(mw, mw.NotifyModalWindow.FindControl<Control>("acceptButton"));
    }

    [AvaloniaFact]
    public async Task ChannelChangeStoresTheChannelAndFetchesItsVersion()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        // Starting from stable makes the switch to beta a real change.
        mw.SettingsLogic.VersionChannel = "stable";
        var package = Path.Combine(Cache.GetWeldeDorPath(), "cache", "WeldeDor-0.9.11.1.pkg");

        ChooseChannel(mw, "beta");

        await Until(() => File.Exists(package) && NotifyShown(mw));
        // A fresh SettingsLogic reads the stored value, which proves the choice was saved and not
        // only held by this window.
        Assert.Equal("beta", new SettingsLogic().VersionChannel);
        Assert.Contains("0.9.11.1", NotifyText(mw));
        // The downloaded file's contents name the beta channel, which ties the download to the
        // chosen channel.
        Assert.Contains("beta", File.ReadAllText(package));
        mw.SettingsLogic.VersionChannel = "stable";
        await stub.StopAsync();
    }

    [AvaloniaFact]
    public async Task FailedUpdateSetsTheChannelBackToStable()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        mw.SettingsLogic.VersionChannel = "beta";
        // With the stub stopped, the version check cannot reach any host.
        await stub.StopAsync();

        ChooseChannel(mw, "preview");

        await Until(() => NotifyShown(mw));
        Assert.Equal(InternationalizationLogic.GetString("info_tooltip_update_failed_notify"), NotifyText(mw));
        // The channel falls back to stable, not to the beta it held before.
        Assert.Equal("stable", mw.SettingsLogic.VersionChannel);
    }

    [AvaloniaFact]
    public async Task ReportSendsTheLogAndShowsItsId()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        var reportSent = mw.ReportSentModal.FindControl<Control>("reportSentModal");

        Click(mw, mw.FindControl<Control>("reportButton"));
        Click(mw, mw.FindControl<ErrorReportModalWindow>("errorReportModalWindow").FindControl<Control>("sendReportButton"));
        await Until(() => reportSent.IsVisible);

        var id = mw.LogReportLogic.ReportId;
        Assert.Equal(id, mw.ReportSentModal.FindControl<TextBlock>("reportId").Text);
        // The stub keeps reports in a singleton dictionary keyed by id, so the log stored under
        // the shown id must hold a sign-in line.
        Assert.Contains("Try load sign", stub.Services.GetRequiredService<Dictionary<string, string>>()[id]);
        Assert.False(NotifyShown(mw));
        Click(mw, mw.ReportSentModal.FindControl<Control>("copyButton"));
        // Clipboard reads are asynchronous, so the condition blocks on Result while waiting for
        // the clipboard to hold the id.
        await Until(() => TopLevel.GetTopLevel(mw).Clipboard.GetTextAsync().Result == id);
        await stub.StopAsync();
    }
}
