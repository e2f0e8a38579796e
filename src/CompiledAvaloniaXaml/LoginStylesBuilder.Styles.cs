/*
 * Builds three Avalonia style sets in code: one for an add-task dialog, one for access-settings
 * text and one for an error-report dialog. Each set has a pair of methods. The Build method fills
 * a Styles collection the caller passes in, and the Create method makes a new collection, fills it
 * through Build and returns it. Each Build method opens an XAML context, pushes the Styles onto
 * its parent stack, then creates each Style, gives it a type-and-class selector and adds setters.
 * It pushes each object that needs the context while that object is being configured, then pops
 * it. Last, it pops the root and completes the context's name scope.
 */
#pragma warning disable 105
using System;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml {
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class LoginStylesBuilder
    {
        /// <summary>
        /// Fills the caller's Styles with a single style for TextBlock elements that carry the
        /// CreateTaskButtonText class. The collection is used as both the root and the intermediate
        /// root, so resources resolve against the object the caller already holds.
        /// </summary>
        public static void BuildAddTaskModalWindowStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            // The context gets the service provider, a one-element array of extra objects and a
            // base URI. The URI names the source file, so relative references and resource lookups
            // made through this context resolve against it.
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] {AddTaskModalWindowStylesSource.Singleton}, "avares://WeldeDor/Controls/Styles/AddTaskModalWindowStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // The Styles goes on the parent stack first so that every later lookup sees it as the
            // outermost ancestor; the matching PopParent near the end of the method must stay in
            // step with this push.
            context.PushParent(styles);

            var buttonTextStyle = new global::Avalonia.Styling.Style();
            // The style is pushed before its setters are built, so that the brush converter and
            // the static resource lookup below see the style in their chain of ancestors.
            context.PushParent(buttonTextStyle);
            // OfType(null, TextBlock) matches TextBlock controls and Class narrows the match to
            // those with this class name, like the selector TextBlock.CreateTaskButtonText; a
            // TextBlock without the class gets none of these setters.
            buttonTextStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "CreateTaskButtonText");
            // Setters whose values are plain enum or number literals need no context, so they are
            // added directly without a push or pop.
            buttonTextStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty, Value = global::Avalonia.Media.TextWrapping.NoWrap });
            var foregroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(foregroundSetter);
            foregroundSetter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            // BrushConverter parses the hex colour string into an IBrush. The cast is needed
            // because ConvertFrom returns object, while a Foreground setter needs a brush value.
            foregroundSetter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "#FFFFFF");
            context.PopParent();
            buttonTextStyle.Setters.Add(foregroundSetter);
            // The d suffix keeps the boxed value a double, which is FontSize's type; an int here
            // would not match the property's value type.
            buttonTextStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontSizeProperty, Value = 14d });
            buttonTextStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontWeightProperty, Value = global::Avalonia.Media.FontWeight.Bold });
            var fontFamilySetter = new global::Avalonia.Styling.Setter();
            context.PushParent(fontFamilySetter);
            fontFamilySetter.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
            // The font family comes from a resource looked up by the key RobotoRegular instead of
            // a literal. A change to that resource therefore changes every style here that
            // references it.
            var fontResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            // The target property is set just before ProvideValue and cleared just after, so the
            // extension sees this setter's target only during its own call and later lookups don't
            // reuse it.
            context.ProvideTargetProperty = XamlIlHelpers.blb();
            fontFamilySetter.Value = fontResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            buttonTextStyle.Setters.Add(fontFamilySetter);
            // The style is popped before it is added to the collection. Every PushParent in this
            // method has a matching PopParent in reverse order, so the stack is back to just the
            // root here.
            context.PopParent();
            styles.Add(buttonTextStyle);

            // This pop removes the root pushed at the start, which leaves the context's parent
            // stack empty.
            context.PopParent();
            if (styles is global::Avalonia.StyledElement styledElement)
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            // Completing the name scope marks it as done, so no more names are registered in it
            // after building ends.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Convenience form of the builder: it allocates a fresh Styles, fills it and returns it,
        /// so each call yields an independent collection.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateAddTaskModalWindowStyles(global::System.IServiceProvider serviceProvider)
        {
            var styles = new global::Avalonia.Styling.Styles();
            BuildAddTaskModalWindowStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Adds three TextBlock styles, in order: AccessRequiredText, Access and StepInstruction.
        /// All three use the same font size and font resource. They differ in font weight, in
        /// whether text wraps and in colour, and StepInstruction also changes the cursor.
        /// </summary>
        public static void BuildChangeAccessSettingsStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] {ChangeAccessSettingsStylesSource.Singleton}, "avares://WeldeDor/Controls/Styles/ChangeAccessSettingsStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            // AccessRequiredText uses Regular weight and wrapping, while the Access style below
            // uses Medium weight and no wrapping. A TextBlock carrying both classes would get both
            // sets of setters, and the later style in the collection takes precedence on the
            // properties they share.
            var accessRequiredStyle = new global::Avalonia.Styling.Style();
            context.PushParent(accessRequiredStyle);
            accessRequiredStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "AccessRequiredText");
            accessRequiredStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontWeightProperty, Value = global::Avalonia.Media.FontWeight.Regular });
            var accessRequiredForeground = new global::Avalonia.Styling.Setter();
            context.PushParent(accessRequiredForeground);
            accessRequiredForeground.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            accessRequiredForeground.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "#3E4960");
            context.PopParent();
            accessRequiredStyle.Setters.Add(accessRequiredForeground);
            accessRequiredStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontSizeProperty, Value = 14d });
            accessRequiredStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty, Value = global::Avalonia.Media.TextWrapping.Wrap });
            var accessRequiredFontFamily = new global::Avalonia.Styling.Setter();
            context.PushParent(accessRequiredFontFamily);
            accessRequiredFontFamily.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
            var accessRequiredFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            context.ProvideTargetProperty = XamlIlHelpers.blb();
            accessRequiredFontFamily.Value = accessRequiredFont.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            accessRequiredStyle.Setters.Add(accessRequiredFontFamily);
            context.PopParent();
            styles.Add(accessRequiredStyle);

            // Same brush string and font resource as the previous style. The only differences are
            // font weight and wrapping, so each style has to be edited on its own.
            var accessStyle = new global::Avalonia.Styling.Style();
            context.PushParent(accessStyle);
            accessStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "Access");
            accessStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontWeightProperty, Value = global::Avalonia.Media.FontWeight.Medium });
            var accessForeground = new global::Avalonia.Styling.Setter();
            context.PushParent(accessForeground);
            accessForeground.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            accessForeground.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "#3E4960");
            context.PopParent();
            accessStyle.Setters.Add(accessForeground);
            accessStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontSizeProperty, Value = 14d });
            accessStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty, Value = global::Avalonia.Media.TextWrapping.NoWrap });
            var accessFontFamily = new global::Avalonia.Styling.Setter();
            context.PushParent(accessFontFamily);
            accessFontFamily.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
            var accessFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            context.ProvideTargetProperty = XamlIlHelpers.blb();
            accessFontFamily.Value = accessFont.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            accessStyle.Setters.Add(accessFontFamily);
            context.PopParent();
            styles.Add(accessStyle);

            // The StepInstruction style is the only one in this set that also sets a cursor, which
            // marks the text as clickable.
            var stepInstructionStyle = new global::Avalonia.Styling.Style();
            context.PushParent(stepInstructionStyle);
            stepInstructionStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "StepInstruction");
            stepInstructionStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontWeightProperty, Value = global::Avalonia.Media.FontWeight.Regular });
            var stepInstructionForeground = new global::Avalonia.Styling.Setter();
            context.PushParent(stepInstructionForeground);
            stepInstructionForeground.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            stepInstructionForeground.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "#2AA7FF");
            context.PopParent();
            stepInstructionStyle.Setters.Add(stepInstructionForeground);
            stepInstructionStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontSizeProperty, Value = 14d });
            // The Cursor is created once while the style is built and held in the setter, so every
            // matching TextBlock receives the same Cursor instance.
            stepInstructionStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Input.InputElement.CursorProperty, Value = new global::Avalonia.Input.Cursor(global::Avalonia.Input.StandardCursorType.Hand) });
            var stepInstructionFontFamily = new global::Avalonia.Styling.Setter();
            context.PushParent(stepInstructionFontFamily);
            stepInstructionFontFamily.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
            var stepInstructionFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            context.ProvideTargetProperty = XamlIlHelpers.blb();
            stepInstructionFontFamily.Value = stepInstructionFont.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            stepInstructionStyle.Setters.Add(stepInstructionFontFamily);
            // This pop balances the push of the step-instruction style, so the next pop below
            // removes only the root.
            context.PopParent();
            styles.Add(stepInstructionStyle);

            context.PopParent();
            if (styles is global::Avalonia.StyledElement styledElement)
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new Styles filled by BuildChangeAccessSettingsStyles, so callers that do not
        /// already own a collection can use the set.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateChangeAccessSettingsStyles(global::System.IServiceProvider serviceProvider)
        {
            var styles = new global::Avalonia.Styling.Styles();
            BuildChangeAccessSettingsStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Adds seven styles for the error-report dialog. Three target TextBlock classes for the
        /// description, the warning and the button text. Four target Border classes: a shared
        /// button base, a red variant, a green variant and a panel with padding.
        /// </summary>
        public static void BuildErrorReportModalWindowStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] {ErrorReportModalWindowStylesSource.Singleton}, "avares://WeldeDor/Controls/Styles/ErrorReportModalWindowStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            var descriptionStyle = new global::Avalonia.Styling.Style();
            context.PushParent(descriptionStyle);
            descriptionStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "ErrorReportDescription");
            descriptionStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty, Value = global::Avalonia.Media.TextWrapping.Wrap });
            var descriptionForeground = new global::Avalonia.Styling.Setter();
            context.PushParent(descriptionForeground);
            descriptionForeground.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            // Unlike the other text styles in this class, the description uses a 12 font size, set
            // two lines below; all the others use 14.
            descriptionForeground.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "#79899D");
            context.PopParent();
            descriptionStyle.Setters.Add(descriptionForeground);
            descriptionStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontSizeProperty, Value = 12d });
            var descriptionFontFamily = new global::Avalonia.Styling.Setter();
            context.PushParent(descriptionFontFamily);
            descriptionFontFamily.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
            var descriptionFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            context.ProvideTargetProperty = XamlIlHelpers.blb();
            descriptionFontFamily.Value = descriptionFont.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            descriptionStyle.Setters.Add(descriptionFontFamily);
            context.PopParent();
            styles.Add(descriptionStyle);

            var warningStyle = new global::Avalonia.Styling.Style();
            context.PushParent(warningStyle);
            warningStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "ErrorReportWarning");
            warningStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty, Value = global::Avalonia.Media.TextWrapping.Wrap });
            // MaxWidth caps the warning at 240 units. Combined with Wrap, long warning text breaks
            // onto more lines instead of widening the dialog.
            warningStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Layout.Layoutable.MaxWidthProperty, Value = 240d });
            var warningForeground = new global::Avalonia.Styling.Setter();
            context.PushParent(warningForeground);
            warningForeground.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            warningForeground.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "#3E4960");
            context.PopParent();
            warningStyle.Setters.Add(warningForeground);
            warningStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontSizeProperty, Value = 14d });
            var warningFontFamily = new global::Avalonia.Styling.Setter();
            context.PushParent(warningFontFamily);
            warningFontFamily.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
            var warningFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            context.ProvideTargetProperty = XamlIlHelpers.blb();
            warningFontFamily.Value = warningFont.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            warningStyle.Setters.Add(warningFontFamily);
            context.PopParent();
            styles.Add(warningStyle);

            var buttonTextStyle = new global::Avalonia.Styling.Style();
            context.PushParent(buttonTextStyle);
            buttonTextStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "ErrorReportButtonText");
            buttonTextStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty, Value = global::Avalonia.Media.TextWrapping.Wrap });
            var buttonTextForeground = new global::Avalonia.Styling.Setter();
            context.PushParent(buttonTextForeground);
            buttonTextForeground.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            buttonTextForeground.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "#FFFFFF");
            context.PopParent();
            buttonTextStyle.Setters.Add(buttonTextForeground);
            buttonTextStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontSizeProperty, Value = 14d });
            // Medium weight here differs from Bold in the add-task button text, so the two
            // dialogs' buttons do not share one look.
            buttonTextStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TextBlock.FontWeightProperty, Value = global::Avalonia.Media.FontWeight.Medium });
            var buttonTextFontFamily = new global::Avalonia.Styling.Setter();
            context.PushParent(buttonTextFontFamily);
            buttonTextFontFamily.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
            var buttonTextFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            context.ProvideTargetProperty = XamlIlHelpers.blb();
            buttonTextFontFamily.Value = buttonTextFont.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            buttonTextStyle.Setters.Add(buttonTextFontFamily);
            context.PopParent();
            styles.Add(buttonTextStyle);

            // Border styles whose setters hold only literals need no context, so the selector is
            // set in the initializer and nothing is pushed or popped.
            var buttonStyle = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "ErrorReportButton")};
            // The four CornerRadius arguments are top-left, top-right, bottom-right and
            // bottom-left. All are 2, so each corner is rounded equally.
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.Border.CornerRadiusProperty, Value = new global::Avalonia.CornerRadius(2d, 2d, 2d, 2d) });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Input.InputElement.CursorProperty, Value = new global::Avalonia.Input.Cursor(global::Avalonia.Input.StandardCursorType.Hand) });
            // Fixes button height at 36. Width is left to the colour-variant styles below, so a
            // Border is expected to carry ErrorReportButton together with one variant class.
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Layout.Layoutable.HeightProperty, Value = 36d });
            styles.Add(buttonStyle);

            // Example: a Border with classes ErrorReportButton and ErrorReportButtonRed matches
            // both styles. It gets height 36, radius 2 and the hand cursor from the first style,
            // and width 71 from this one. The two styles set different properties, so their order
            // does not decide any value here.
            var redButtonStyle = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "ErrorReportButtonRed")};
            redButtonStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Layout.Layoutable.WidthProperty, Value = 71d });
            styles.Add(redButtonStyle);

            // The green variant is 108 wide against 71 for red, and it shares the base height,
            // radius and cursor from ErrorReportButton.
            var greenButtonStyle = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "ErrorReportButtonGreen")};
            greenButtonStyle.Setters.Add(new global::Avalonia.Styling.Setter { Property = global::Avalonia.Layout.Layoutable.WidthProperty, Value = 108d });
            styles.Add(greenButtonStyle);

            // This pop removes the root Styles. From here on, the method only finishes the name
            // scope.
            context.PopParent();
            if (styles is global::Avalonia.StyledElement styledElement)
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a newly allocated Styles holding the error-report dialog styles. Each call
        /// builds and parses everything again, including the brushes and the font resource lookups.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateErrorReportModalWindowStyles(global::System.IServiceProvider serviceProvider)
        {
            var styles = new global::Avalonia.Styling.Styles();
            BuildErrorReportModalWindowStyles(serviceProvider, styles);
            return styles;
        }
    }
}
