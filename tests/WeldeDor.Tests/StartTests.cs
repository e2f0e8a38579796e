/*
 * Checks a new window's first state and the confirm tooltip, with no stub started. The window must
 * open on sign-in with its English texts, and a confirm callback must run only when accepted.
 */
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Xunit;
using static WeldeDor.Tests.TestApp;

namespace WeldeDor.Tests;

public class StartTests
{
    [AvaloniaFact]
    public void MainWindowOpensOnTheSignInPanelWithItsStrings()
    {
        var mw = NewWindow("http://127.0.0.1:9/");

        Assert.IsType<AVApp>(Application.Current);
        Assert.Equal(WindowsStateEnum.LoginWindowState, mw.WindowsState);
        Assert.True(mw.FindControl<Control>("loginPanel").IsVisible);
        Assert.False(mw.FindControl<Control>("mainPanel").IsVisible);
        Assert.Equal("Sign in", ((TextBlock)mw.FindControl<Button>("signInButton").Content).Text);
        Assert.Equal("Password", mw.FindControl<TextBox>("passwordBox").Watermark);
    }

    [AvaloniaFact]
    public void ConfirmTooltipRunsItsCallbackOnAcceptOnly()
    {
        var mw = NewWindow("http://127.0.0.1:9/");
        // Counts callback runs: reject must leave the count at 0, accept must raise it to 1, and
        // both must close the notice.
        var runs = 0;

        mw.CommunicationLogic.ShowConfirmTooltip("Sure?", () => { runs++; return Task.CompletedTask; });
        Assert.True(NotifyShown(mw));
        Click(mw, mw.NotifyModalWindow.FindControl<Control>("rejectButton"));
        Assert.False(NotifyShown(mw));
        Assert.Equal(0, runs);

        mw.CommunicationLogic.ShowConfirmTooltip("Sure?", () => { runs++; return Task.CompletedTask; });
        Click(mw, mw.NotifyModalWindow.FindControl<Control>("acceptButton"));
        Assert.False(NotifyShown(mw));
        Assert.Equal(1, runs);
    }
}
