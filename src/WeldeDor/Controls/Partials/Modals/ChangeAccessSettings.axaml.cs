/*
 * A modal telling the user how to change access settings, with one element that opens a help page
 * and another that closes the dialog.
 */
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Markup.Xaml;

namespace WeldeDor.Controls.Partials.Modals;

public class ChangeAccessSettings : UserControl
{
    private string InstructionUrl = "https://help.example/support/view/7#answer62";
    
    public ChangeAccessSettings()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }

    internal void Show()
    {
        this.FindControl<ModalWindowControl>("changeAccessSettings").Show();
    }

    private void InputElement_OnPointerPressed(object sender, PointerPressedEventArgs e)
    {
        // UseShellExecute is set so the operating system opens the address with its default
        // handler instead of trying to run it as a program.
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(InstructionUrl) { UseShellExecute = true });
    }

    private void Hide_OnPointerPressed(object sender, PointerPressedEventArgs e)
    {
        this.FindControl<ModalWindowControl>("changeAccessSettings").Hide();
    }
}
