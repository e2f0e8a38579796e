/*
 * Init must run before ToDesktop. It stores the command-line arguments, sends Serilog output to a
 * daily rolling file in the application-data logs folder, and configures the Avalonia builder.
 * ToDesktop then runs the desktop lifetime until the program exits and flushes the log afterward.
 * Once the framework is ready, a main window is built and registered with SingleAppLogic before it
 * becomes the desktop's main window.
 */
using System;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Themes.Fluent;
using Serilog;

namespace WeldeDor
{
    /// <summary>
    /// The Avalonia application: Init builds it, ToDesktop runs it with the main window.
    /// </summary>
    public class AVApp : Application
    {
        private static AppBuilder builder;
        private static string[] arguments;

        public static void Init(string[] args)
        {
            arguments = args;
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .WriteTo.File(IOHelper.GetClearPath(Cache.GetWeldeDorPath(), "logs", "log.txt"), rollingInterval: RollingInterval.Day)
                .CreateLogger();
            builder = AppBuilder.Configure<AVApp>().UsePlatformDetect().LogToTrace();
        }

        public static void ToDesktop()
        {
            try
            {
                // This call blocks until the desktop lifetime ends. The finally block flushes the
                // log even when startup throws.
                builder.StartWithClassicDesktopLifetime(arguments);
            }
            finally
            {
                Log.CloseAndFlush();
            }
        }

        public override void Initialize()
        {
            Styles.Add(new FluentTheme());
        }

        public override void OnFrameworkInitializationCompleted()
        {
            if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                var mw = new MainWindow();
                // Another copy runs: it has been brought to the front, and this one exits.
                if (!SingleAppLogic.TryStart(mw))
                {
                    // Environment.Exit does not run the finally block in ToDesktop, so the log is
                    // flushed here first.
                    Log.CloseAndFlush();
                    Environment.Exit(0);
                }
                desktop.MainWindow = mw;
                // SingleAppLogic is stopped when the desktop lifetime exits, which pairs it with
                // the TryStart above.
                desktop.Exit += (_, _) => SingleAppLogic.Stop();
            }
            base.OnFrameworkInitializationCompleted();
        }
    }
}
