/*
 * A task-creation modal shell that shows or hides the ModalWindowControl named "addTaskModal". It
 * forwards its button presses to the MainWindow found in its DataContext. Creating the task and
 * dismissing the tooltip are both left to MainWindow and its CommunicationLogic.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Markup.Xaml;
using WeldeDor.Controls.Tooltip;
using Avalonia.Interactivity;
using WeldeDor.Logic;
using Serilog;

namespace WeldeDor.Controls.Partials.Modals
{
    public class AddTaskModalWindow : UserControl
    {
        /// <summary>
        /// The as-cast yields null when DataContext is not a MainWindow, and the handlers below
        /// would then throw.
        /// </summary>
        private MainWindow MainWindow => DataContext as MainWindow;
        private InternationalizationLogic InternationalizationLogic => InternationalizationLogic.Instance;

        public AddTaskModalWindow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }

        public void Show()
        {
            this.FindControl<ModalWindowControl>("addTaskModal").Show();
            Log.Debug("Task creation window is open");
        }

        public void Hide()
        {
            this.FindControl<ModalWindowControl>("addTaskModal").Hide();
            Log.Debug("Task creation window is close");
        }

        private void closeHandle_Click(object sender, RoutedEventArgs e)
        {
            // The close button reuses the tooltip handler. It passes nulls because that handler
            // ignores its arguments.
            tooltipHide_Click(null, null);
        }

        private void tooltipHide_Click(object sender, PointerPressedEventArgs e)
        {
            MainWindow.CommunicationLogic.RejectBtn_ClickHandle();
            MainWindow.CommunicationLogic.HideTooltip();
        }

        private void InputElement_OnPointerPressed(object sender, PointerPressedEventArgs e)
        {
            // Only the task creation is started here. This handler does not hide the modal itself.
            MainWindow.CreateTask();
        }
    }
}
