/*
 * Builds Avalonia style collections in code for a main panel grid, a main window title bar and
 * modal popups. Each Populate method appends Style objects to a Styles collection supplied by the
 * caller, and each Create method runs one on a fresh Styles and returns it. Every style selects an
 * exact control type plus a style class, so it affects a control only while that class is set on
 * it. Hover effects are separate styles carrying the ":pointerover" pseudo-class and are added
 * after their base style, so their Background wins while the pointer is over the control.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class LoginStylesBuilder
    {
        /// <summary>
        /// Creates an empty Styles, passes it with the service provider to Populate, and returns
        /// it; its contents depend on what Populate adds.
        /// </summary>
        public static Styles CreateMainPanelGridStyles(IServiceProvider sp)
        {
            var obj = new Styles();
            Populate(sp, obj);
            return obj;
        }

        /// <summary>
        /// Appends seven styles in a fixed order; calling it twice on the same Styles adds a second
        /// copy of each rather than replacing them.
        /// </summary>
        public static void PopulateMainPanelGridPartialStyles(IServiceProvider sp, Styles obj)
        {
            // "#FF90CA4B" is ARGB with FF alpha, so the fill is the same opaque green as "#90CA4B"
            // used for the start button border below.
            obj.Add(new Style(x => x.OfType<Path>().Class("CollapseOrExpand"))
            {
                Setters =
                {
                    new Setter(Shape.FillProperty, Brush.Parse("#FF90CA4B")),
                },
            });
            // Project and task names share colour, trimming and no-wrap and differ only in size
            // (18 vs 14) and weight (Medium vs Normal), so a long name stays on one line and ends
            // in an ellipsis.
            obj.Add(new Style(x => x.OfType<TextBlock>().Class("ProjectName"))
            {
                Setters =
                {
                    new Setter(TextBlock.FontSizeProperty, 18d),
                    new Setter(TextBlock.FontWeightProperty, FontWeight.Medium),
                    new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
                    new Setter(TextBlock.TextWrappingProperty, TextWrapping.NoWrap),
                    new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
                },
            });
            obj.Add(new Style(x => x.OfType<TextBlock>().Class("TaskName"))
            {
                Setters =
                {
                    new Setter(TextBlock.FontSizeProperty, 14d),
                    new Setter(TextBlock.FontWeightProperty, FontWeight.Normal),
                    new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
                    new Setter(TextBlock.TextWrappingProperty, TextWrapping.NoWrap),
                    new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
                },
            });
            obj.Add(new Style(x => x.OfType<Border>().Class("MiniStartBthBorder"))
            {
                Setters =
                {
                    new Setter(Border.BackgroundProperty, Brush.Parse("#90CA4B")),
                    new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
                },
            });
            // Added after the base MiniStartBthBorder style so this darker green applies only
            // while the pointer is over the border; the Hand cursor from the base style stays in
            // effect.
            obj.Add(new Style(x => x.OfType<Border>().Class("MiniStartBthBorder").Class(":pointerover"))
            {
                Setters =
                {
                    new Setter(Border.BackgroundProperty, Brush.Parse("#7AAC40")),
                },
            });
            // The inactive variant keeps the Hand cursor and only swaps the background to grey.
            obj.Add(new Style(x => x.OfType<Border>().Class("InactiveMiniStartBthBorder"))
            {
                Setters =
                {
                    new Setter(Border.BackgroundProperty, Brush.Parse("#ADADAD")),
                    new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
                },
            });
            // On hover the grey turns lighter (#D5DBE0), the same colour TitleButton uses on
            // hover.
            obj.Add(new Style(x => x.OfType<Border>().Class("InactiveMiniStartBthBorder").Class(":pointerover"))
            {
                Setters =
                {
                    new Setter(Border.BackgroundProperty, Brush.Parse("#D5DBE0")),
                },
            });
        }

        /// <summary>
        /// Wraps PopulateMainPanelGridPartialStyles around a new Styles, for callers that need a
        /// standalone collection instead of filling their own.
        /// </summary>
        public static Styles CreateMainPanelGridPartialStyles(IServiceProvider sp)
        {
            var obj = new Styles();
            PopulateMainPanelGridPartialStyles(sp, obj);
            return obj;
        }

        public static void PopulateMainWindowStyles(IServiceProvider sp, Styles obj)
        {
            // Thickness takes left, top, right, bottom, so this draws only a 1-unit line along the
            // top edge.
            obj.Add(new Style(x => x.OfType<Border>().Class("TitleBarBorder"))
            {
                Setters =
                {
                    new Setter(Border.BorderThicknessProperty, new Thickness(0d, 1d, 0d, 0d)),
                    new Setter(Border.BorderBrushProperty, Brush.Parse("#F5F6FA")),
                    new Setter(Border.BackgroundProperty, Brush.Parse("Transparent")),
                },
            });
            // A Transparent background, unlike no background, makes the whole 20 by 20 grid
            // hit-testable, so hover and clicks register between its child elements.
            obj.Add(new Style(x => x.OfType<Grid>().Class("TitleButton"))
            {
                Setters =
                {
                    new Setter(Panel.BackgroundProperty, Brush.Parse("Transparent")),
                    new Setter(Layoutable.HeightProperty, 20d),
                    new Setter(Layoutable.WidthProperty, 20d),
                    new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
                },
            });
            obj.Add(new Style(x => x.OfType<Grid>().Class("TitleButton").Class(":pointerover"))
            {
                Setters =
                {
                    new Setter(Panel.BackgroundProperty, Brush.Parse("#D5DBE0")),
                },
            });
        }

        public static Styles CreateMainWindowStyles(IServiceProvider sp)
        {
            var obj = new Styles();
            PopulateMainWindowStyles(sp, obj);
            return obj;
        }

        public static void PopulateModalWindowControlStyles(IServiceProvider sp, Styles obj)
        {
            // Unlike the name styles, the header wraps instead of trimming, so a long title grows
            // downward rather than being cut.
            obj.Add(new Style(x => x.OfType<TextBlock>().Class("ModalHeader"))
            {
                Setters =
                {
                    new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
                    new Setter(TextBlock.FontSizeProperty, 18d),
                    new Setter(TextBlock.FontWeightProperty, FontWeight.Medium),
                    new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap),
                },
            });
            // "#4CCCCCCC" has alpha 0x4C, 76 of 255 or about 30%, so the stretched grey overlay
            // dims what lies behind it without hiding it.
            obj.Add(new Style(x => x.OfType<Grid>().Class("popupBack"))
            {
                Setters =
                {
                    new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch),
                    new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch),
                    new Setter(Panel.BackgroundProperty, Brush.Parse("#4CCCCCCC")),
                },
            });
            // OfType matches the exact control type only, so popupBody needs both this StackPanel
            // style and the Grid one below; any other panel type with that class gets neither.
            obj.Add(new Style(x => x.OfType<StackPanel>().Class("popupBody"))
            {
                Setters =
                {
                    new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                    new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center),
                    new Setter(Panel.BackgroundProperty, Brush.Parse("#FFFFFF")),
                },
            });
            obj.Add(new Style(x => x.OfType<Grid>().Class("popupBody"))
            {
                Setters =
                {
                    new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                    new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center),
                    new Setter(Panel.BackgroundProperty, Brush.Parse("#FFFFFF")),
                },
            });
        }

        /// <summary>
        /// Same pattern as the other Create methods: a new collection, filled by
        /// PopulateModalWindowControlStyles, then returned.
        /// </summary>
        public static Styles CreateModalWindowControlStyles(IServiceProvider sp)
        {
            var obj = new Styles();
            PopulateModalWindowControlStyles(sp, obj);
            return obj;
        }
    }
}
