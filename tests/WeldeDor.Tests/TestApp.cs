using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using WeldeDor;
using WeldeDor.Configuration;
using WeldeDor.WebApi;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(WeldeDor.Tests.TestApp))]
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldeDor.Tests;

/// <summary>
/// The program's own application on the headless platform, with its data folder in a temporary
/// XDG_CONFIG_HOME, and the helpers the tests share.
/// </summary>
public static class TestApp
{
    [ModuleInitializer]
    internal static void Init()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("weldedor-tests").FullName);
        ConfigManager.OpenDB();
        AVApp.Init(Array.Empty<string>());
    }

    public static AppBuilder BuildAvaloniaApp() => AppBuilder.Configure<AVApp>().UseSkia().UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });

    /// <summary>
    /// The stub service on a free loopback port, seeded from its data file.
    /// </summary>
    public static async Task<(WebApplication App, string Url)> StartStub()
    {
        var app = StubServer.Create(new[] { "--urls", "http://127.0.0.1:0" });
        await app.StartAsync();
        return (app, app.Urls.First() + "/");
    }

    /// <summary>
    /// A loopback host that answers every request with 500.
    /// </summary>
    public static async Task<(WebApplication App, string Url)> StartFailingHost()
    {
        var app = WebApplication.Create(new[] { "--urls", "http://127.0.0.1:0" });
        app.Run(ctx =>
        {
            ctx.Response.StatusCode = 500;
            return Task.CompletedTask;
        });
        await app.StartAsync();
        return (app, app.Urls.First() + "/");
    }

    /// <summary>
    /// A shown main window talking to the given sync host, with no stored session or cache.
    /// </summary>
    public static MainWindow NewWindow(string syncHost)
    {
        WebRequests.SyncBuffer.Clear();
        WebRequests.SyncBuffer.Add(new WebHostInfo(syncHost));
        WebRequests.SetAuthorizationToken(null);
        var cache = Path.Combine(Cache.GetWeldeDorPath(), "cache");
        if (Directory.Exists(cache))
            Directory.Delete(cache, true);
        var mw = new MainWindow();
        mw.Show();
        return mw;
    }

    /// <summary>
    /// Signs in through the sign-in panel and waits for the companies.
    /// </summary>
    public static async Task<MainWindow> SignedInWindow(string syncHost)
    {
        var mw = NewWindow(syncHost);
        mw.FindControl<TextBox>("loginBox").Text = "anna";
        mw.FindControl<TextBox>("passwordBox").Text = "anna-pass";
        Click(mw, mw.FindControl<Control>("signInButton"));
        await Until(() => mw.BoardTaskLogic.SelectedBoard != null && !mw.FindControl<Control>("loadingOverlay").IsVisible);
        return mw;
    }

    /// <summary>
    /// Presses and releases the left button over the middle of the control.
    /// </summary>
    public static void Click(Window window, Control control)
    {
        Dispatcher.UIThread.RunJobs();
        window.UpdateLayout();
        AvaloniaHeadlessPlatform.ForceRenderTimerTick();
        var point = control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window)!.Value;
        window.MouseDown(point, MouseButton.Left);
        window.MouseUp(point, MouseButton.Left);
    }

    public static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 400 && !condition(); i++)
            await Task.Delay(25);
        Assert.True(condition(), "the condition was not met in time");
    }

    public static string NotifyText(MainWindow mw) => mw.NotifyModalWindow.FindControl<TextBlock>("notifyMessage").Text;

    public static bool NotifyShown(MainWindow mw) => mw.NotifyModalWindow.FindControl<Control>("notifyModal").IsVisible;
}
