/*
 * Registers the application's shared look for the task details, filters, task tiles, data grid and
 * in-cell dropdowns by adding selector-based styles to a `Styles` collection in code rather than
 * markup. `Populate` is the single entry point: every style is built through `CreateStyle`. Fonts
 * are resolved through `FindResource` with the caller's service provider. Control templates for
 * grid cells, rows, column headers and the combo box are wrapped by `CreateTemplate` so they are
 * built per control. Style order matters, because when two matching styles set the same property,
 * the one added later wins.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using HyperText.Avalonia.Controls;

namespace CompiledAvaloniaXaml;

internal partial class LoginStylesBuilder
{
    // Styles of Controls/Styles/MainBodyGridPartialStyles.axaml
    public static void Populate(IServiceProvider serviceProvider, Styles styles)
    {
        // task name text
        styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("DetailsTaskName"),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Bold),
            new Setter(TextBlock.FontSizeProperty, 16d),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // `OfType` matches the exact type, so the `TextBlock` rule above does not reach a
        // `Hyperlink`; this repeats those setters for hyperlinks with the same class.
        styles.Add(CreateStyle(x => x.OfType<Hyperlink>().Class("DetailsTaskName"),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Bold),
            new Setter(TextBlock.FontSizeProperty, 16d),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // Adding the "hyperlink" class to a task name switches its colour. This style comes after
        // the plain `Hyperlink` rule, so its foreground overrides that rule's colour.
        styles.Add(CreateStyle(x => x.OfType<Hyperlink>().Class("DetailsTaskName").Class("hyperlink"),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3483eb")),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis)));

        // Pseudoclasses such as ":pointerover" live in the control's class set with a leading
        // colon, so `Class` matches them here. Added last of the task-name rules, its foreground
        // and underline win while the pointer is over the link.
        styles.Add(CreateStyle(x => x.OfType<Hyperlink>().Class("DetailsTaskName").Class("hyperlink").Class(":pointerover"),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
            new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
            new Setter(TextBlock.TextDecorationsProperty, TextDecorationCollection.Parse("Underline")),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3496eb"))));

        // task description text, plain or a link (Hyperlink is a TextBlock)
        styles.Add(CreateStyle(x => x.Is<TextBlock>().Class("DetailsTaskContent"),
            new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Normal),
            new Setter(TextBlock.FontSizeProperty, 14d),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // Link colour for description text. It relies on being added after the `Is<TextBlock>`
        // content style, which also matches `Hyperlink` and sets a different foreground.
        styles.Add(CreateStyle(x => x.OfType<Hyperlink>().Class("DetailsTaskContent").Class("hyperlink"),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3483eb")),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis)));

        // Hover state for description links; for the same order reason it must stay after the two
        // content styles above.
        styles.Add(CreateStyle(x => x.OfType<Hyperlink>().Class("DetailsTaskContent").Class("hyperlink").Class(":pointerover"),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
            new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
            new Setter(TextBlock.TextDecorationsProperty, TextDecorationCollection.Parse("Underline")),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3496eb"))));

        // Only the left edge gets a 1-pixel border (Thickness left, top, right, bottom = 1, 0, 0,
        // 0), which draws a divider between adjacent headers.
        styles.Add(CreateStyle(x => x.OfType<Border>().Class("HeaderBorder"),
            new Setter(Border.BorderThicknessProperty, new Thickness(1, 0, 0, 0)),
            new Setter(Border.BorderBrushProperty, Brush.Parse("#F5F6FA")),
            new Setter(Border.BackgroundProperty, Brush.Parse("Transparent"))));

        // filters
        styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("FilterComboBoxText"),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#79899D")),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Normal),
            new Setter(TextBlock.FontSizeProperty, 14d),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // `Template()` moves the selector into the checkbox's control template. It only has an
        // effect if that template contains a `Border` named "border"; it recolours the box while
        // checked.
        styles.Add(CreateStyle(x => x.OfType<CheckBox>().Class("FilterCheckBox").Class(":checked").Template().OfType<Border>().Name("border"),
            new Setter(Border.BackgroundProperty, Brush.Parse("#90CA4B"))));

        // Same idea for the template part named "internalBorder", whose edge colour follows the
        // checked fill so the box reads as one solid block.
        styles.Add(CreateStyle(x => x.OfType<CheckBox>().Class("FilterCheckBox").Class(":checked").Template().OfType<Border>().Name("internalBorder"),
            new Setter(Border.BorderBrushProperty, Brush.Parse("#90CA4B"))));

        // task tiles
        styles.Add(CreateStyle(x => x.OfType<Border>().Class("TaskDetailed"),
            new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
            new Setter(Border.CornerRadiusProperty, new CornerRadius(2, 2, 2, 2)),
            new Setter(Border.BackgroundProperty, Brush.Parse("Transparent")),
            new Setter(Border.BorderBrushProperty, Brush.Parse("Transparent"))));

        // Hover highlight for task tiles. Background and border brush change together so the
        // rounded edge from the base tile style does not show a separate outline.
        styles.Add(CreateStyle(x => x.OfType<Border>().Class("TaskDetailed").Class(":pointerover"),
            new Setter(Border.BackgroundProperty, Brush.Parse("#ECF1F4")),
            new Setter(Border.BorderBrushProperty, Brush.Parse("#ECF1F4"))));

        // Text inside the add-task button uses the same size and font resource as the rest of the
        // plain body text.
        styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("AddTaskButtonText"),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Normal),
            new Setter(TextBlock.FontSizeProperty, 14d),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // Background of the main menu grid, given as an eight-digit colour whose first two hex
        // digits are the alpha channel.
        styles.Add(CreateStyle(x => x.OfType<Grid>().Class("MainMenuGrid"),
            new Setter(Panel.BackgroundProperty, Brush.Parse("#4CCCCCCC"))));

        // data grid
        styles.Add(CreateStyle(x => x.OfType<DataGridCell>(),
            new Setter(TemplatedControl.BackgroundProperty, Brush.Parse("Transparent")),
            new Setter(InputElement.FocusableProperty, true),
            new Setter(TemplatedControl.TemplateProperty, CreateTemplate(CellTemplateBuilder.Build, serviceProvider))));

        // Fixes every row at 40 pixels, matching the 40-pixel column header height below, and
        // swaps in a row template built per row.
        styles.Add(CreateStyle(x => x.OfType<DataGridRow>(),
            new Setter(Layoutable.HeightProperty, 40d),
            new Setter(TemplatedControl.TemplateProperty, CreateTemplate(RowTemplateBuilder.Build, serviceProvider))));

        // Styles the `Rectangle` named "BackgroundRectangle" inside the row template. Its opacity
        // is a dynamic resource, so it follows later changes to that resource instead of being
        // fixed when the setter is created.
        styles.Add(CreateStyle(x => x.OfType<DataGridRow>().Template().OfType<Rectangle>().Name("BackgroundRectangle"),
            new Setter(Shape.FillProperty, Brush.Parse("#D5DBE0")),
            new Setter(Visual.OpacityProperty, new DynamicResourceExtension("DataGridRowSelectedUnfocusedBackgroundOpacity").ProvideValue(serviceProvider))));

        // Headers stretch across their column and take a template built per header. The
        // "ColumnHeader" text style below keeps long titles on one line.
        styles.Add(CreateStyle(x => x.OfType<DataGridColumnHeader>(),
            new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch),
            new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
            new Setter(TemplatedControl.ForegroundProperty, Brush.Parse("#3E4960")),
            new Setter(TemplatedControl.FontWeightProperty, FontWeight.Normal),
            new Setter(TemplatedControl.FontSizeProperty, 14d),
            new Setter(Layoutable.HeightProperty, 40d),
            new Setter(TemplatedControl.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular")),
            new Setter(TemplatedControl.TemplateProperty, CreateTemplate(ColumnHeaderTemplateBuilder.Build, serviceProvider))));

        // No wrapping plus character ellipsis keeps header text to a single line that is cut with
        // "…" when the column is too narrow.
        styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("ColumnHeader"),
            new Setter(TextBlock.TextWrappingProperty, TextWrapping.NoWrap),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis)));

        // `DataGridTextColumn` declares its own font and foreground properties, and these setters
        // use them. This keeps text columns in line with the custom cell text style that follows.
        styles.Add(CreateStyle(x => x.OfType<DataGridTextColumn>(),
            new Setter(DataGridTextColumn.ForegroundProperty, Brush.Parse("#3E4960")),
            new Setter(DataGridTextColumn.FontWeightProperty, FontWeight.Normal),
            new Setter(DataGridTextColumn.FontSizeProperty, 14d),
            new Setter(DataGridTextColumn.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // Centred, single-line, ellipsised cell text. With 40-pixel rows, overflow is trimmed
        // rather than growing the row.
        styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("DataGridTextBox"),
            new Setter(TextBlock.TextWrappingProperty, TextWrapping.NoWrap),
            new Setter(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis),
            new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center),
            new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#3E4960")),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Normal),
            new Setter(TextBlock.FontSizeProperty, 14d),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // empty list messages
        styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("CreateFirst"),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Normal),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#79899D")),
            new Setter(TextBlock.FontSizeProperty, 14d),
            new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
            new Setter(TextBlock.TextDecorationsProperty, TextDecorationCollection.Parse("Underline")),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // Larger headline text of the empty-list message, shown at more than twice the size of the
        // body text.
        styles.Add(CreateStyle(x => x.OfType<TextBlock>().Class("YouHaveNo"),
            new Setter(TextBlock.FontWeightProperty, FontWeight.Medium),
            new Setter(TextBlock.ForegroundProperty, Brush.Parse("#79899D")),
            new Setter(TextBlock.FontSizeProperty, 32d),
            new Setter(TextBlock.FontFamilyProperty, FindResource(serviceProvider, "RobotoRegular"))));

        // in-cell dropdowns
        styles.Add(CreateStyle(x => x.OfType<Grid>().Class("DataGridComboBox").Class(":pointerover"),
            new Setter(Panel.BackgroundProperty, Brush.Parse("#E4EAF0"))));

        // Strips the combo box chrome (transparent fill and border, zero thickness, padding and
        // margin) so it blends into the cell. The hover colour comes from the enclosing
        // "DataGridComboBox" grid style above. Horizontal scrolling is disabled, and the template
        // is built per combo box.
        styles.Add(CreateStyle(x => x.OfType<ComboBox>().Class("DataGridComboBox"),
            new Setter(TemplatedControl.BackgroundProperty, Brush.Parse("Transparent")),
            new Setter(TemplatedControl.BorderBrushProperty, Brush.Parse("Transparent")),
            new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0, 0, 0, 0)),
            new Setter(ComboBox.HorizontalContentAlignmentProperty, HorizontalAlignment.Left),
            new Setter(ComboBox.VerticalContentAlignmentProperty, VerticalAlignment.Center),
            new Setter(TemplatedControl.PaddingProperty, new Thickness(0, 0, 0, 0)),
            new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 0, 0)),
            new Setter(Layoutable.MinHeightProperty, 20d),
            new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
            new Setter(ComboBox.PlaceholderForegroundProperty, new DynamicResourceExtension("ThemeForegroundBrush").ProvideValue(serviceProvider)),
            new Setter(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Disabled),
            new Setter(TemplatedControl.TemplateProperty, CreateTemplate(ComboBoxTemplateBuilder.Build, serviceProvider))));
    }

    /// <summary>
    /// Builds one `Style` from a selector-building function and any number of setters, so each
    /// entry in `Populate` stays a single expression.
    /// </summary>
    private static Style CreateStyle(Func<Selector, Selector> selector, params ISetter[] setters)
    {
        // The selector function receives the starting selector from `Style` and returns the chain
        // built on it, for example type, then class, then pseudoclass.
        Style style = new Style(selector);
        // Setters are added in the given order. Within one style, a later setter for the same
        // property replaces an earlier one.
        foreach (ISetter setter in setters)
            style.Setters.Add(setter);
        return style;
    }

    /// <summary>
    /// Looks up a resource by key through the XAML service provider. Each call creates a new
    /// `StaticResourceExtension`, so each setter gets its own lookup.
    /// </summary>
    private static object FindResource(IServiceProvider serviceProvider, string key)
    {
        // A static resource is resolved here, once, when the style is populated. Later changes to
        // that resource do not reach the setter, unlike the `DynamicResourceExtension` values used
        // elsewhere.
        return new StaticResourceExtension(key).ProvideValue(serviceProvider);
    }

    /// <summary>
    /// Wraps a template-building function into a `ControlTemplate` that shares the caller's service
    /// provider, so resource lookups inside the template resolve in the same scope.
    /// </summary>
    private static ControlTemplate CreateTemplate(Func<IServiceProvider, object> build, IServiceProvider serviceProvider)
    {
        // The content is a deferred factory rather than a built control. Each templated control
        // that applies the template gets a fresh visual tree from `build`, which one shared
        // control instance could not provide.
        return new ControlTemplate
        {
            Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<IControl>(build, serviceProvider)
        };
    }
}
