/*
 * The dialog is built entirely in code. The constructor assembles a dimmed backdrop holding a
 * centered white card, with a header (title text and close button) docked on top and a content
 * host below. OnPropertyChanged copies Title, TitleKey, TitleWeight and BodyContent into those
 * inner controls whenever one is set. Show and Hide only toggle IsVisible.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Media;
using WeldeDor.Logic;

namespace WeldeDor.Controls
{
    /// <summary>
    /// A dialog over the window: a title (TitleKey's string wins over Title), a close button that
    /// raises CloseClick and hides the dialog, and BodyContent. Hidden until Show.
    /// </summary>
    public class ModalWindowControl : UserControl
    {
        public static readonly StyledProperty<string> TitleProperty = AvaloniaProperty.Register<ModalWindowControl, string>(nameof(Title));
        public static readonly StyledProperty<string> TitleKeyProperty = AvaloniaProperty.Register<ModalWindowControl, string>(nameof(TitleKey));
        public static readonly StyledProperty<FontWeight> TitleWeightProperty = AvaloniaProperty.Register<ModalWindowControl, FontWeight>(nameof(TitleWeight), FontWeight.Bold);
        public static readonly StyledProperty<object> BodyContentProperty = AvaloniaProperty.Register<ModalWindowControl, object>(nameof(BodyContent));

        /// <summary>
        /// With direct routing, the event is raised on this control only and does not bubble to its
        /// parents.
        /// </summary>
        public static readonly RoutedEvent<RoutedEventArgs> CloseClickEvent =
            RoutedEvent.Register<ModalWindowControl, RoutedEventArgs>(nameof(CloseClick), RoutingStrategies.Direct);

        public string Title { get => GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public string TitleKey { get => GetValue(TitleKeyProperty); set => SetValue(TitleKeyProperty, value); }
        public FontWeight TitleWeight { get => GetValue(TitleWeightProperty); set => SetValue(TitleWeightProperty, value); }
        public object BodyContent { get => GetValue(BodyContentProperty); set => SetValue(BodyContentProperty, value); }

        public event System.EventHandler<RoutedEventArgs> CloseClick
        {
            add => AddHandler(CloseClickEvent, value);
            remove => RemoveHandler(CloseClickEvent, value);
        }

        /// <summary>
        /// The title starts out bold, matching TitleWeight's default, because OnPropertyChanged
        /// runs only when a value changes and the default never triggers it.
        /// </summary>
        private readonly TextBlock titleBlock = new() { FontSize = 16, FontWeight = FontWeight.Bold, VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(15, 10) };
        private readonly ContentControl body = new();

        public ModalWindowControl()
        {
            IsVisible = false;
            var close = new Button { Content = "✕", Name = "closeButton", Background = Brushes.Transparent, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(5) };
            // CloseClick handlers run before the dialog hides itself.
            close.Click += (_, _) =>
            {
                RaiseEvent(new RoutedEventArgs(CloseClickEvent));
                Hide();
            };
            // Both children share the grid's single cell. The close button's right alignment keeps
            // it at the far side, away from the title.
            var header = new Grid { Children = { titleBlock, close } };
            var dock = new DockPanel();
            // The header is docked to the top. The body, added last, fills the remaining space
            // because DockPanel's LastChildFill defaults to true.
            DockPanel.SetDock(header, Dock.Top);
            dock.Children.Add(header);
            dock.Children.Add(body);
            // The outer border covers the control with a half-transparent black backdrop. The
            // inner white card is centered and is at least 320 wide.
            Content = new Border
            {
                Background = new SolidColorBrush(Color.Parse("#80000000")),
                Child = new Border
                {
                    Background = Brushes.White,
                    CornerRadius = new CornerRadius(6),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    MinWidth = 320,
                    Child = dock
                }
            };
        }

        protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
        {
            base.OnPropertyChanged(change);
            // A non-null TitleKey wins and is looked up through InternationalizationLogic;
            // otherwise Title is shown as given. For example, TitleKey "ok" shows the translated
            // string whatever Title holds.
            if (change.Property == TitleProperty || change.Property == TitleKeyProperty)
                titleBlock.Text = TitleKey != null ? InternationalizationLogic.GetString(TitleKey) : Title;
            else if (change.Property == TitleWeightProperty)
                titleBlock.FontWeight = TitleWeight;
            else if (change.Property == BodyContentProperty)
                body.Content = BodyContent;
        }

        public void Show() => IsVisible = true;

        public void Hide() => IsVisible = false;
    }
}
