/*
 * A start/stop toggle whose code-behind only declares two bool styled properties for XAML to bind
 * and style against. The constructor loads the markup directly with AvaloniaXamlLoader rather than
 * through a generated InitializeComponent.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace WeldeDor.Controls.Partials.Toggles;

public partial class StartStopButtonControl : UserControl
{
    /// <summary>
    /// Both properties default to false until a binding or setter changes them.
    /// </summary>
    public static readonly StyledProperty<bool> IsPointerOverParentProperty =
        AvaloniaProperty.Register<StartStopButtonControl, bool>(nameof(IsPointerOverParent));

    public static readonly StyledProperty<bool> VisibleStopBtnProperty =
        AvaloniaProperty.Register<StartStopButtonControl, bool>(nameof(VisibleStopBtn));

    public bool IsPointerOverParent
    {
        get => GetValue(IsPointerOverParentProperty);
        set => SetValue(IsPointerOverParentProperty, value);
    }

    public bool VisibleStopBtn
    {
        get => GetValue(VisibleStopBtnProperty);
        set => SetValue(VisibleStopBtnProperty, value);
    }

    public StartStopButtonControl()
    {
        // Direct load; this partial class has no InitializeComponent method to call.
        AvaloniaXamlLoader.Load(this);
    }
}
