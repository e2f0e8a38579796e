/*
 * The main window owns one instance of each logic class and passes itself to them, so they can
 * reach its controls and one another through its properties. Sign-in swaps the login panel for the
 * main panel and loads companies. Selection changes then cascade from company to boards, tasks and
 * comments. Named controls are looked up on each use rather than stored. The stored session is
 * loaded once, when the window first opens.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using Avalonia.Platform;
using Avalonia.Threading;
using Serilog;
using WeldeDor.Controls.Partials.Modals;
using WeldeDor.Controls.Tooltip;
using WeldeDor.Info;
using WeldeDor.Logic;
using WeldeDor.WebApi;
using WeldeDor.WebApi.ResponseInfo;

namespace WeldeDor
{
    /// <summary>
    /// The main window: the sign-in panel, the main panel with companies, boards, tasks and
    /// comments, the hosted dialogs, a loading overlay and the tray icon.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Instance is set in the constructor, so it refers to the most recently built window.
        /// </summary>
        public static MainWindow Instance { get; private set; }

        public CommunicationLogic CommunicationLogic { get; }
        /// <summary>
        /// This forwards to the shared InternationalizationLogic instance instead of owning one.
        /// </summary>
        public InternationalizationLogic InternationalizationLogic => InternationalizationLogic.Instance;
        public SignLogic SignLogic { get; }
        public CompanyLogic CompanyLogic { get; }
        public BoardTaskLogic BoardTaskLogic { get; }
        public TrackingLogic TrackingLogic { get; }
        public SettingsLogic SettingsLogic { get; } = new();
        public UpdateLogic UpdateLogic { get; }
        public LogReportLogic LogReportLogic { get; }
        public ClearLogic ClearLogic { get; }
        public WindowsStateEnum WindowsState { get; private set; }

        /// <summary>
        /// These properties look up the hosted dialogs by name on every access, so the names must
        /// match the window's markup.
        /// </summary>
        public AddOrEditComment AddOrEditComment => this.FindControl<AddOrEditComment>("addOrEditComment");
        public AddTaskModalWindow AddTaskModalWindow => this.FindControl<AddTaskModalWindow>("addTaskModalWindow");
        public NotifyModalWindow NotifyModalWindow => this.FindControl<NotifyModalWindow>("notifyModalWindow");
        public ReportSentModal ReportSentModal => this.FindControl<ReportSentModal>("reportSentModal");
        public SelectUpdateChannelModalWindow SelectUpdateChannelModalWindow => this.FindControl<SelectUpdateChannelModalWindow>("selectUpdateChannelModalWindow");
        public ChangeAccessSettings ChangeAccessSettings => this.FindControl<ChangeAccessSettings>("changeAccessSettings");

        public MainWindow()
        {
            Instance = this;
            InitializeComponent();
            // The window is its own DataContext, so markup bindings resolve against these
            // properties.
            DataContext = this;

            CommunicationLogic = new CommunicationLogic(this);
            SignLogic = new SignLogic(this);
            CompanyLogic = new CompanyLogic(this);
            BoardTaskLogic = new BoardTaskLogic(this);
            TrackingLogic = new TrackingLogic(this);
            UpdateLogic = new UpdateLogic(this);
            LogReportLogic = new LogReportLogic(this);
            ClearLogic = new ClearLogic(this);

            SignLogic.OnLogin += OnLogin;
            SignLogic.OnLogOut += OnLogOut;
            // Every change to the list, including each single Add during a comment load, rebuilds
            // the whole comment panel.
            BoardTaskLogic.Comments.CollectionChanged += (_, _) => ShowComments();

            var trayIcon = new TrayIcon { Icon = new WindowIcon(AssetLoader.Open(new Uri("avares://WeldeDor/Assets/tray.png"))), ToolTipText = Title };
            trayIcon.Clicked += (_, _) => BringToForeGround();
            // The tray icon is registered on the application, so it stays clickable while
            // TrayHideWindow has the window hidden.
            TrayIcon.SetIcons(Application.Current, new TrayIcons { trayIcon });

            Opened += OnFirstOpened;
        }

        /// <summary>
        /// Opened comes at each Show; the stored session is loaded at the first only.
        /// </summary>
        private async void OnFirstOpened(object sender, EventArgs e)
        {
            // The handler unsubscribes before the await, so a Show during the load does not start
            // a second load.
            Opened -= OnFirstOpened;
            await SignLogic.LoadCache();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }

        public void SafeInvoke(Action action)
        {
            // On the UI thread the action runs at once. From any other thread it is queued and
            // runs later, so the caller cannot assume it has finished.
            if (Dispatcher.UIThread.CheckAccess())
                action();
            else
                Dispatcher.UIThread.Post(action);
        }

        public void BringToForeGround()
        {
            // Show comes first so that a window hidden to the tray is visible again before it is
            // restored and activated.
            Show();
            if (WindowState == WindowState.Minimized)
                WindowState = WindowState.Normal;
            Activate();
        }

        public void TrayHideWindow() => Hide();

        public void SetState(WindowsStateEnum state)
        {
            WindowsState = state;
            // Each of the two states shows exactly one panel; any other WindowsStateEnum value
            // hides both.
            this.FindControl<Control>("loginPanel").IsVisible = state == WindowsStateEnum.LoginWindowState;
            this.FindControl<Control>("mainPanel").IsVisible = state == WindowsStateEnum.MainWindowState;
        }

        public async Task RunLoading(Func<Task> func)
        {
            // The overlay stays visible while func runs. The finally block hides it even when func
            // throws, and the exception still reaches the caller.
            var overlay = this.FindControl<Control>("loadingOverlay");
            overlay.IsVisible = true;
            try
            {
                await func();
            }
            finally
            {
                overlay.IsVisible = false;
            }
        }

        private async Task OnLogin(LoginResponseInfo data)
        {
            // The password box is cleared as soon as the main panel appears.
            SetState(WindowsStateEnum.MainWindowState);
            this.FindControl<TextBox>("passwordBox").Text = string.Empty;
            await CompanyLogic.LoadCompanies();
            var companiesBox = this.FindControl<ComboBox>("companiesBox");
            // Companies finish loading before the combo box is filled. Setting SelectedItem raises
            // Companies_SelectionChanged, which fills the boards list.
            companiesBox.ItemsSource = CompanyLogic.CompanyData;
            companiesBox.SelectedItem = CompanyLogic.SelectedCompany;
            ClearLogic.UpdateTimerAsync();
        }

        private Task OnLogOut()
        {
            // Only the companies and the selection are dropped, and ApiHostsData is kept. Clearing
            // ItemsSource removes the combo box's items.
            CompanyLogic.Clear();
            this.FindControl<ComboBox>("companiesBox").ItemsSource = null;
            SetState(WindowsStateEnum.LoginWindowState);
            return Task.CompletedTask;
        }

        public async Task CreateTask()
        {
            // A selected board and company are needed here; AddTask_Click opens the dialog only
            // when a board is selected.
            var board = BoardTaskLogic.SelectedBoard;
            var name = AddTaskModalWindow.FindControl<TextBox>("newTaskName");
            var description = AddTaskModalWindow.FindControl<TextBox>("newTaskDescription");
            var result = await WebRequests.PostViewRequest<object, CreateTaskResponseInfo>(CompanyLogic.ApiHostsData, "TimeTracker/create_task",
                new { BoardId = board.Id, Name = name.Text, Description = description.Text }, 2000, CompanyLogic.SelectedCompany.Id);
            if (!WebRequests.ProcessObjectState(result))
            {
                CommunicationLogic.ShowInfoTooltip(result.Message ?? InternationalizationLogic.GetString("info_tooltip_task_not_created_notify"));
                return;
            }

            Log.Information($"Task - {result.Task.Id} created on Board - {board.Id}");
            // TaskList is observable, so the new task shows up in tasksBox at once. The inputs are
            // cleared only on success, so a failed attempt keeps the typed text.
            board.TaskList.Add(result.Task);
            name.Text = description.Text = string.Empty;
            AddTaskModalWindow.Hide();
        }

        private async void SignIn_Click(object sender, RoutedEventArgs e)
        {
            // The loading overlay stays up until Login completes.
            await RunLoading(() => SignLogic.Login(this.FindControl<TextBox>("loginBox").Text, this.FindControl<TextBox>("passwordBox").Text));
        }

        private void ForgotPassword_PointerPressed(object sender, PointerPressedEventArgs e)
        {
            // UseShellExecute lets the operating system open the address with its default handler.
            Process.Start(new ProcessStartInfo(SignLogic.ForgotPasswordUrl) { UseShellExecute = true });
        }

        private void SignOut_Click(object sender, RoutedEventArgs e) => SignLogic.TryLogOut();

        private void Companies_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection gives null, and the boards list then has no items.
            CompanyLogic.SelectedCompany = ((ComboBox)sender).SelectedItem as CompanyInfo;
            this.FindControl<Control>("companyTimes").DataContext = CompanyLogic.SelectedCompany;
            var boardsBox = this.FindControl<ListBox>("boardsBox");
            boardsBox.ItemsSource = CompanyLogic.SelectedCompany?.BoardList;
            // Index 0 selects the first board, which raises Boards_SelectionChanged and fills the
            // tasks list. An empty or null list leaves nothing selected.
            boardsBox.SelectedIndex = 0;
        }

        private void Boards_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BoardTaskLogic.SelectedBoard = ((ListBox)sender).SelectedItem as BoardInfo;
            this.FindControl<ListBox>("tasksBox").ItemsSource = BoardTaskLogic.SelectedBoard?.TaskList;
        }

        private async void Tasks_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each task selection reloads comments; LoadComments drops answers for a task that is
            // no longer selected.
            BoardTaskLogic.SelectedBoardTask = ((ListBox)sender).SelectedItem as TaskInfo;
            await BoardTaskLogic.LoadComments();
        }

        /// <summary>
        /// Stops the tracked task; a task that was not the tracked one starts.
        /// </summary>
        private async void StartStop_PointerPressed(object sender, PointerPressedEventArgs e)
        {
            // The button's DataContext is the TaskInfo of its row.
            var task = (TaskInfo)((Control)sender).DataContext;
            // This is decided before stopping because StopAsync clears TrackingState. For example,
            // while task A is tracked, pressing A only stops it, and pressing B stops A and starts
            // B.
            var wasTracked = TrackingLogic.TrackingState && TrackingLogic.TrackingTask == task;
            // StopAsync returns at once when nothing is being tracked.
            await TrackingLogic.StopAsync();
            if (!wasTracked)
                TrackingLogic.Start(CompanyLogic.SelectedCompany, BoardTaskLogic.SelectedBoard, task);
        }

        /// <summary>
        /// One CommentControl a comment; a removed control keeps its comment for the delete request.
        /// </summary>
        private void ShowComments()
        {
            var panel = this.FindControl<StackPanel>("commentsPanel");
            panel.Children.Clear();
            foreach (var comment in BoardTaskLogic.Comments)
            {
                // CommentModel is set as well as DataContext; the delete handler receives the
                // comment through its event argument.
                var control = new CommentControl { DataContext = comment, CommentModel = comment };
                // Removing the comment changes Comments, which runs ShowComments again and
                // rebuilds the panel without it.
                control.DeleteCommentRequested += (_, e) => BoardTaskLogic.Comments.Remove(e);
                panel.Children.Add(control);
            }
        }

        private void AddTask_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected board the click does nothing, because CreateTask needs one.
            if (BoardTaskLogic.SelectedBoard != null)
                AddTaskModalWindow.Show();
        }

        private void AddComment_Click(object sender, RoutedEventArgs e)
        {
            // Adding a comment needs a selected task; otherwise a tooltip asks the user to select
            // one.
            if (BoardTaskLogic.SelectedBoardTask == null)
                CommunicationLogic.ShowInfoTooltip(InternationalizationLogic.GetString("info_tooltip_select_task_notify"));
            else
                AddOrEditComment.CreateShow();
        }

        private void Settings_Click(object sender, RoutedEventArgs e) => this.FindControl<SettingsModalWindow>("settingsModalWindow").Show();

        private void About_Click(object sender, RoutedEventArgs e) => this.FindControl<InfoModalWindow>("infoModalWindow").Show();

        private void Report_Click(object sender, RoutedEventArgs e) => this.FindControl<ErrorReportModalWindow>("errorReportModalWindow").Show();
    }
}
