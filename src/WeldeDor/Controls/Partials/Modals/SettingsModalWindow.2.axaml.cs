using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Markup.Xaml;

namespace WeldeDor.Controls.Partials.Modals
{
    public partial class SettingsModalWindow : UserControl
    {
        // Constructors

        public SettingsModalWindow()
        {
            // The loaded layout must contain a ModalWindowControl named settingsModal for Show to
            // find.
            InitializeComponent();
        }

        // Events

        private void SettingsModalWindow_PointerPressed(object sender, PointerPressedEventArgs e) => e.Handled = true;

        // Methods

        internal void Show() => this.FindControl<ModalWindowControl>("settingsModal").Show();
    }
}
