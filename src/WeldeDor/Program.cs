using System;
using Avalonia;
using Avalonia.Svg.Skia;
using Serilog;

namespace WeldeDor;

/// <summary>
/// Entry point: the configuration database is opened before Avalonia starts, so app setup can read
/// stored settings.
/// </summary>
class Program
{
    // Initialization code. Don't use any Avalonia, third-party APIs or any
    // SynchronizationContext-reliant code before AppMain is called: things aren't initialized
    // yet and stuff might break.
    [STAThread]
    public static void Main(string[] args)
    {
        Configuration.ConfigManager.OpenDB();
        AVApp.Init(args);
        AVApp.ToDesktop();
    }
}
