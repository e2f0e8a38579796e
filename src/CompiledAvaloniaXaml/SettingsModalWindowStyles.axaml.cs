/*
 * Builds a fixed set of Avalonia styles in code and appends them to a caller-supplied `Styles`
 * collection. `CreateStyles` makes an empty collection and hands it to `PopulateStyles`, which
 * creates one shared parsing context and then builds eleven `Style` objects in sequence. Each
 * style gets a type-plus-class selector and a list of setters, and is then appended to the root
 * collection. Every style and every brush or resource setter is pushed onto the context's parent
 * stack while it is being built and popped right after, so the push and pop calls must stay paired
 * and nested. Style order also matters: for the toggle button, the pointer-over and checked styles
 * come after the base style, so their values take precedence when more than one matches.
 */
using System;
using System.Globalization;
using Avalonia;
using Avalonia.Styling;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Platform;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Media.Transformation;
using Avalonia.Animation.Easings;
using WeldeDor;
using WeldeDor.AppSettings;
using WeldeDor.Controls;
using WeldeDor.Controls.Converters;
using WeldeDor.Scripts;
using WeldeDor.Scripts.Helpers;
using WeldeDor.Scripts.Helpers.Html;
using WeldeDor.Scripts.Helpers.Html.Base;
using WeldeDor.Scripts.Helpers.SysInformation;
using WeldeDor.Scripts.Helpers.SysInformation.Base;
using WeldeDor.Scripts.Helpers.SysInformation.Drivers;
using WeldeDor.Scripts.Wifi;
using WeldeDor.Scripts.Wifi.LocalWifi.Base;
using WeldeDor.Scripts.Wifi.WifiApi.Base;
namespace CompiledAvaloniaXaml {
    internal partial class LoginStylesBuilder {
        /// <summary>
        /// Fills `rootStyles` in place instead of returning a new collection, so a caller can pass
        /// a collection it already holds. Any styles already in `rootStyles` stay ahead of the
        /// eleven appended here, and the new styles win over them when selectors tie. The
        /// `serviceProvider` is only passed into the context. Converters and the static resource
        /// lookup below reach it through that context, so it must be able to resolve what they ask
        /// for.
        /// </summary>
        public static void PopulateStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles rootStyles) {
            // One context object serves the whole method. It carries the service provider, an
            // object array holding the singleton source object, and the resource URI string that
            // names the markup this builder stands for. Every `PushParent`/`PopParent` call, brush
            // conversion and resource lookup below goes through this single instance, so it must
            // not be replaced partway through.
            XamlIlContext.Context<global::Avalonia.Styling.Styles> __context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { global::CompiledAvaloniaXaml.LoginStylesBuilder.SettingsModalWindowStylesSource.Singleton }, "avares://WeldeDor/Controls/Styles/SettingsModalWindowStyles.axaml");
            // `RootObject` and `IntermediateRoot` both point at the collection being filled.
            // Lookups made through the context, such as the static resource below, can therefore
            // start from the object that will finally own these styles.
            __context.RootObject = rootStyles;
            __context.IntermediateRoot = rootStyles;
            // `parent_1`, `parent_2`, `_` and `__parentCollection` are all aliases of
            // `rootStyles`. Every later `Add` on any of these names, including `_.Add` at the end,
            // appends to the same caller-owned collection.
            global::Avalonia.Styling.Styles parent_1 = (rootStyles);
            global::Avalonia.Styling.Styles parent_2 = (parent_1);
            // The root collection goes on the bottom of the context's parent stack here. It comes
            // off only by the final `PopParent` near the end of the method, after all eleven
            // styles have been added.
            __context.PushParent(parent_2);
            global::Avalonia.Styling.Styles _ = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection = parent_2;
            // First style: targets `TextBlock` elements carrying the `Header` class and gives them
            // font size 16, medium weight and a fixed hex foreground colour.
            global::Avalonia.Styling.Style _1 = new global::Avalonia.Styling.Style();
            global::Avalonia.Styling.Style __rootInstance = (_1);
            // The style is pushed while its selector and setters are built, so anything that
            // consults the context's parent stack sees this style as the nearest parent. It is
            // popped before being added to the root collection.
            __context.PushParent(__rootInstance);
            // Selector trace: `OfType(null, TextBlock)` matches any `TextBlock`, and wrapping it
            // in `Class(..., "Header")` narrows the match to those whose `Classes` contain
            // `Header`. So `<TextBlock Classes="Header">` matches, while a plain `TextBlock` or a
            // `Button` with the same class does not.
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.TextBlock)), "Header"))));
            global::Avalonia.Styling.Style __localRoot = (__rootInstance);
            global::Avalonia.Styling.Style parent_3 = (__localRoot);
            global::Avalonia.Styling.Style __parentCollection_1 = parent_3;
            // Plain-valued setters such as doubles, enums and font weights are built inline
            // without touching the context. Only setters whose value needs conversion or lookup
            // get pushed onto the parent stack. The `(double)` cast matters because `FontSize` is
            // a double property, and an integer value would not match its type.
            global::Avalonia.Styling.ISetter _2 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontSizeProperty))), Value = ((double)16)};
            __parentCollection_1.Setters.Add(((global::Avalonia.Styling.ISetter)(_2)));
            global::Avalonia.Styling.Style parent_4 = (__localRoot);
            global::Avalonia.Styling.Style __parentCollection_2 = parent_4;
            _2 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Medium};
            __parentCollection_2.Setters.Add(((global::Avalonia.Styling.ISetter)(_2)));
            // Brush setters are built in three steps: create the setter, push it, set `Property`
            // and then a converted `Value`, then pop. Keeping the setter on the stack during
            // conversion lets the converter see which setter it is filling.
            global::Avalonia.Styling.Setter _3 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_1 = (_3);
            __context.PushParent(__rootInstance_1);
            __rootInstance_1.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.ForegroundProperty)));
            // `BrushConverter` turns the hex string into an `IBrush`. It is given the context and
            // invariant culture, so the result does not depend on the user's locale. The cast to
            // `IBrush` assumes the converter returns a brush for this text. A text it cannot parse
            // would fail here while the styles are being built, not later when a control is
            // styled.
            __rootInstance_1.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#3E4960");
            // This pop pairs with the push above. It must happen before the setter is added to the
            // style, so the style is again the top of the stack for the next setter.
            __context.PopParent();
            _2 = (global::Avalonia.Styling.ISetter)(__rootInstance_1);
            __localRoot.Setters.Add(((global::Avalonia.Styling.ISetter)(_2)));
            // The style is popped before it is added to the root collection, which returns the
            // stack to the root collection as the current parent before the next style starts.
            __context.PopParent();
            // Appending, rather than inserting, fixes each style's rank. Styles added later
            // override earlier ones when both match the same control and set the same property.
            __parentCollection.Add((global::Avalonia.Styling.IStyle)(_1));
            global::Avalonia.Styling.Styles parent_5 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_3 = parent_5;
            // Second style, for `TextBlock` with class `OsHeader`: size 13, medium weight, and a
            // darker foreground than `Header`. It follows the same push, build, pop, add pattern.
            global::Avalonia.Styling.Style _4 = new global::Avalonia.Styling.Style();
            __rootInstance = (_4);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.TextBlock)), "OsHeader"))));
            global::Avalonia.Styling.Style __localRoot_1 = (__rootInstance);
            global::Avalonia.Styling.Style parent_6 = (__localRoot_1);
            global::Avalonia.Styling.Style __parentCollection_4 = parent_6;
            // A `TextBlock` carrying both `Header` and `OsHeader` would end up with size 13,
            // because this style is added after the `Header` style and sets the same property.
            global::Avalonia.Styling.ISetter _5 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontSizeProperty))), Value = ((double)13)};
            __parentCollection_4.Setters.Add(((global::Avalonia.Styling.ISetter)(_5)));
            global::Avalonia.Styling.Style parent_7 = (__localRoot_1);
            global::Avalonia.Styling.Style __parentCollection_5 = parent_7;
            _5 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Medium};
            __parentCollection_5.Setters.Add(((global::Avalonia.Styling.ISetter)(_5)));
            global::Avalonia.Styling.Setter _6 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_2 = (_6);
            __context.PushParent(__rootInstance_2);
            __rootInstance_2.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.ForegroundProperty)));
            // The foreground is converted from its own string each time, so each style gets its
            // own brush instance even where the hex text matches another style's.
            __rootInstance_2.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#2B343F");
            __context.PopParent();
            _5 = (global::Avalonia.Styling.ISetter)(__rootInstance_2);
            __localRoot_1.Setters.Add(((global::Avalonia.Styling.ISetter)(_5)));
            __context.PopParent();
            __parentCollection_3.Add((global::Avalonia.Styling.IStyle)(_4));
            global::Avalonia.Styling.Styles parent_8 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_6 = parent_8;
            // Third style, for `TextBlock` with class `HotKeyText`. Besides size, weight and
            // colour, it also fixes horizontal alignment and wrapping.
            global::Avalonia.Styling.Style _7 = new global::Avalonia.Styling.Style();
            __rootInstance = (_7);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.TextBlock)), "HotKeyText"))));
            global::Avalonia.Styling.Style __localRoot_2 = (__rootInstance);
            global::Avalonia.Styling.Style parent_9 = (__localRoot_2);
            global::Avalonia.Styling.Style __parentCollection_7 = parent_9;
            global::Avalonia.Styling.ISetter _8 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontSizeProperty))), Value = ((double)13)};
            __parentCollection_7.Setters.Add(((global::Avalonia.Styling.ISetter)(_8)));
            global::Avalonia.Styling.Style parent_10 = (__localRoot_2);
            global::Avalonia.Styling.Style __parentCollection_8 = parent_10;
            // `HorizontalAlignment` is defined on `Layoutable`, not `TextBlock`, so the setter
            // names the owning class's property field. It still applies to a `TextBlock`, because
            // `TextBlock` inherits from `Layoutable`.
            _8 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty))), Value = global::Avalonia.Layout.HorizontalAlignment.Left};
            __parentCollection_8.Setters.Add(((global::Avalonia.Styling.ISetter)(_8)));
            global::Avalonia.Styling.Style parent_11 = (__localRoot_2);
            global::Avalonia.Styling.Style __parentCollection_9 = parent_11;
            // With `Wrap`, long hotkey text breaks onto new lines within the width the parent
            // layout provides, instead of being clipped or overflowing. That only has an effect
            // when the width is constrained.
            _8 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.TextWrappingProperty))), Value = global::Avalonia.Media.TextWrapping.Wrap};
            __parentCollection_9.Setters.Add(((global::Avalonia.Styling.ISetter)(_8)));
            global::Avalonia.Styling.Style parent_12 = (__localRoot_2);
            global::Avalonia.Styling.Style __parentCollection_10 = parent_12;
            // A `Normal` weight here overrides any weight that earlier matching styles set on the
            // same `TextBlock`.
            _8 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Normal};
            __parentCollection_10.Setters.Add(((global::Avalonia.Styling.ISetter)(_8)));
            global::Avalonia.Styling.Setter _9 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_3 = (_9);
            __context.PushParent(__rootInstance_3);
            __rootInstance_3.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.ForegroundProperty)));
            __rootInstance_3.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#2B343F");
            __context.PopParent();
            _8 = (global::Avalonia.Styling.ISetter)(__rootInstance_3);
            __localRoot_2.Setters.Add(((global::Avalonia.Styling.ISetter)(_8)));
            __context.PopParent();
            __parentCollection_6.Add((global::Avalonia.Styling.IStyle)(_7));
            global::Avalonia.Styling.Styles parent_13 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_11 = parent_13;
            // Fourth style, for `TextBlock` with class `ComboBoxItemGrid`. It has a single setter,
            // which makes the background transparent.
            global::Avalonia.Styling.Style _10 = new global::Avalonia.Styling.Style();
            __rootInstance = (_10);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.TextBlock)), "ComboBoxItemGrid"))));
            global::Avalonia.Styling.Style __localRoot_3 = (__rootInstance);
            global::Avalonia.Styling.Style parent_14 = (__localRoot_3);
            global::Avalonia.Styling.Style __parentCollection_12 = parent_14;
            // Even this lone setter is pushed before its brush conversion and popped after, in
            // line with every other brush setter in the method.
            global::Avalonia.Styling.Setter _11 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_4 = (_11);
            __context.PushParent(__rootInstance_4);
            __rootInstance_4.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.BackgroundProperty)));
            // `Transparent` is a named colour, not a hex code, and `BrushConverter` accepts both
            // forms. The result is a brush with zero alpha, which differs from a null background.
            __rootInstance_4.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _12 = (global::Avalonia.Styling.ISetter)(__rootInstance_4);
            __parentCollection_12.Setters.Add(((global::Avalonia.Styling.ISetter)(_12)));
            __context.PopParent();
            __parentCollection_11.Add((global::Avalonia.Styling.IStyle)(_10));
            // `_13` and `__parentCollection_13` are further aliases of `rootStyles`, so this style
            // also ends up in the caller's collection.
            global::Avalonia.Styling.Styles _13 = parent_2;
            global::Avalonia.Styling.Styles __parentCollection_13 = _13;
            // Fifth style, for `TextBlock` with class `ComboBoxItemText`: size 14, normal weight
            // and its own foreground colour.
            global::Avalonia.Styling.Style _14 = new global::Avalonia.Styling.Style();
            __rootInstance = (_14);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.TextBlock)), "ComboBoxItemText"))));
            global::Avalonia.Styling.Style __localRoot_4 = (__rootInstance);
            global::Avalonia.Styling.Style parent_15 = (__localRoot_4);
            global::Avalonia.Styling.Style __parentCollection_14 = parent_15;
            // Within this style, the font size setter is added first, then the foreground, then
            // the weight. The order inside one style does not matter here, because each setter
            // targets a different property.
            global::Avalonia.Styling.ISetter _15 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontSizeProperty))), Value = ((double)14)};
            __parentCollection_14.Setters.Add(((global::Avalonia.Styling.ISetter)(_15)));
            // This brush setter is pushed on top of the style that is already on the stack. The
            // stack is therefore two deep above the root collection while the brush is converted.
            global::Avalonia.Styling.Setter _16 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_5 = (_16);
            __context.PushParent(__rootInstance_5);
            __rootInstance_5.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.ForegroundProperty)));
            __rootInstance_5.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#4C5765");
            __context.PopParent();
            // `_17` holds the foreground setter. The `_15` variable is then reused for the
            // following weight setter, so the two names are not interchangeable.
            global::Avalonia.Styling.ISetter _17 = (global::Avalonia.Styling.ISetter)(__rootInstance_5);
            __localRoot_4.Setters.Add(((global::Avalonia.Styling.ISetter)(_17)));
            global::Avalonia.Styling.Style parent_16 = (__localRoot_4);
            global::Avalonia.Styling.Style __parentCollection_15 = parent_16;
            // This weight setter is added after the foreground setter, so the style's `Setters`
            // list ends with it.
            _15 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Normal};
            __parentCollection_15.Setters.Add(((global::Avalonia.Styling.ISetter)(_15)));
            // Pops the `ComboBoxItemText` style off the stack, leaving the root collection on top
            // again.
            __context.PopParent();
            __parentCollection_13.Add((global::Avalonia.Styling.IStyle)(_14));
            global::Avalonia.Styling.Styles parent_17 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_16 = parent_17;
            // Sixth style, for `CheckBox` with class `SettingsCheckBox`. Font properties are set
            // through `TemplatedControl`'s property fields, because `CheckBox` inherits from
            // `TemplatedControl`, not from `TextBlock`.
            global::Avalonia.Styling.Style _18 = new global::Avalonia.Styling.Style();
            __rootInstance = (_18);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.CheckBox)), "SettingsCheckBox"))));
            global::Avalonia.Styling.Style __localRoot_5 = (__rootInstance);
            global::Avalonia.Styling.Style parent_18 = (__localRoot_5);
            global::Avalonia.Styling.Style __parentCollection_17 = parent_18;
            // Text values set on the check box pass down through its template to the content text
            // by property inheritance, so the check box label gets size 13.
            global::Avalonia.Styling.ISetter _19 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty))), Value = ((double)13)};
            __parentCollection_17.Setters.Add(((global::Avalonia.Styling.ISetter)(_19)));
            global::Avalonia.Styling.Style parent_19 = (__localRoot_5);
            global::Avalonia.Styling.Style __parentCollection_18 = parent_19;
            _19 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Normal};
            __parentCollection_18.Setters.Add(((global::Avalonia.Styling.ISetter)(_19)));
            global::Avalonia.Styling.Setter _20 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_6 = (_20);
            __context.PushParent(__rootInstance_6);
            // `TemplatedControl.ForegroundProperty` is the check box's own foreground. The control
            // template decides which parts of the visual use it.
            __rootInstance_6.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty)));
            __rootInstance_6.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#2B343F");
            __context.PopParent();
            _19 = (global::Avalonia.Styling.ISetter)(__rootInstance_6);
            __localRoot_5.Setters.Add(((global::Avalonia.Styling.ISetter)(_19)));
            __context.PopParent();
            __parentCollection_16.Add((global::Avalonia.Styling.IStyle)(_18));
            global::Avalonia.Styling.Styles parent_20 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_19 = parent_20;
            // Seventh style, for `TextBlock` with class `SettingsText`: wrapping, size 13, normal
            // weight and a foreground colour.
            global::Avalonia.Styling.Style _21 = new global::Avalonia.Styling.Style();
            __rootInstance = (_21);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.TextBlock)), "SettingsText"))));
            global::Avalonia.Styling.Style __localRoot_6 = (__rootInstance);
            global::Avalonia.Styling.Style parent_21 = (__localRoot_6);
            global::Avalonia.Styling.Style __parentCollection_20 = parent_21;
            // Wrapping here works like the `HotKeyText` style. It only takes effect when the
            // `TextBlock` is given a bounded width.
            global::Avalonia.Styling.ISetter _22 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.TextWrappingProperty))), Value = global::Avalonia.Media.TextWrapping.Wrap};
            __parentCollection_20.Setters.Add(((global::Avalonia.Styling.ISetter)(_22)));
            global::Avalonia.Styling.Style parent_22 = (__localRoot_6);
            global::Avalonia.Styling.Style __parentCollection_21 = parent_22;
            _22 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontSizeProperty))), Value = ((double)13)};
            __parentCollection_21.Setters.Add(((global::Avalonia.Styling.ISetter)(_22)));
            global::Avalonia.Styling.Style parent_23 = (__localRoot_6);
            global::Avalonia.Styling.Style __parentCollection_22 = parent_23;
            // The `FontWeight` property gets a `Normal` value here, and the setters that follow
            // are appended after it in the same style.
            _22 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Normal};
            __parentCollection_22.Setters.Add(((global::Avalonia.Styling.ISetter)(_22)));
            global::Avalonia.Styling.Style parent_24 = (__localRoot_6);
            global::Avalonia.Styling.Style __parentCollection_23 = parent_24;
            _22 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Normal};
            __parentCollection_23.Setters.Add(((global::Avalonia.Styling.ISetter)(_22)));
            global::Avalonia.Styling.Setter _23 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_7 = (_23);
            __context.PushParent(__rootInstance_7);
            __rootInstance_7.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.TextBlock.ForegroundProperty)));
            // This foreground uses the same hex text as the `OsHeader`, `HotKeyText` and
            // `SettingsCheckBox` styles, but it is parsed again into a separate brush.
            __rootInstance_7.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#2B343F");
            __context.PopParent();
            _22 = (global::Avalonia.Styling.ISetter)(__rootInstance_7);
            __localRoot_6.Setters.Add(((global::Avalonia.Styling.ISetter)(_22)));
            __context.PopParent();
            __parentCollection_19.Add((global::Avalonia.Styling.IStyle)(_21));
            global::Avalonia.Styling.Styles parent_25 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_24 = parent_25;
            // Eighth style, for `Border` with class `ClockBorder`. It sets a uniform border
            // thickness of 1 and a grey border brush.
            global::Avalonia.Styling.Style _24 = new global::Avalonia.Styling.Style();
            __rootInstance = (_24);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.Border)), "ClockBorder"))));
            global::Avalonia.Styling.Style __localRoot_7 = (__rootInstance);
            global::Avalonia.Styling.Style parent_26 = (__localRoot_7);
            global::Avalonia.Styling.Style __parentCollection_25 = parent_26;
            // `new Thickness(1, 1, 1, 1)` gives left, top, right and bottom widths of 1 each, so a
            // bordered box of 100×50 inner content lays out at 102×52.
            global::Avalonia.Styling.ISetter _25 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Border.BorderThicknessProperty))), Value = new global::Avalonia.Thickness(1, 1, 1, 1)};
            __parentCollection_25.Setters.Add(((global::Avalonia.Styling.ISetter)(_25)));
            global::Avalonia.Styling.Style parent_27 = (__localRoot_7);
            global::Avalonia.Styling.Style __parentCollection_26 = parent_27;
            global::Avalonia.Styling.Setter _26 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_8 = (_26);
            __context.PushParent(__rootInstance_8);
            __rootInstance_8.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Border.BorderBrushProperty)));
            // The border brush is converted with the setter pushed, so the pop below must come
            // before the setter is added to the style.
            __rootInstance_8.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#A4A4A4");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _27 = (global::Avalonia.Styling.ISetter)(__rootInstance_8);
            __parentCollection_26.Setters.Add(((global::Avalonia.Styling.ISetter)(_27)));
            // Pops the `ClockBorder` style. The stack is back to just the root collection before
            // the toggle button styles begin.
            __context.PopParent();
            __parentCollection_24.Add((global::Avalonia.Styling.IStyle)(_24));
            global::Avalonia.Styling.Styles parent_28 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_27 = parent_28;
            // Ninth style: the base look of a `ToggleButton` with class `toggleSettings`. It sets
            // size, colours, border, cursor, font and a replacement control template. The two
            // styles after it layer pointer-over and checked colours on top.
            global::Avalonia.Styling.Style _28 = new global::Avalonia.Styling.Style();
            __rootInstance = (_28);
            __context.PushParent(__rootInstance);
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.Primitives.ToggleButton)), "toggleSettings"))));
            global::Avalonia.Styling.Style __localRoot_8 = (__rootInstance);
            global::Avalonia.Styling.Style parent_29 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_28 = parent_29;
            // Width 37 and height 28 are fixed values in device-independent units, so these
            // toggles do not size to their content unless a local value overrides these style
            // values.
            global::Avalonia.Styling.ISetter _29 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Layout.Layoutable.WidthProperty))), Value = ((double)37)};
            __parentCollection_28.Setters.Add(((global::Avalonia.Styling.ISetter)(_29)));
            global::Avalonia.Styling.Style parent_30 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_29 = parent_30;
            _29 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Layout.Layoutable.HeightProperty))), Value = ((double)28)};
            __parentCollection_29.Setters.Add(((global::Avalonia.Styling.ISetter)(_29)));
            global::Avalonia.Styling.Style parent_31 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_30 = parent_31;
            global::Avalonia.Styling.Setter _30 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_9 = (_30);
            __context.PushParent(__rootInstance_9);
            __rootInstance_9.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty)));
            // The base border brush only shows while the button is neither hovered nor checked.
            // The later pointer-over and checked styles replace it.
            __rootInstance_9.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#D5DBE0");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _31 = (global::Avalonia.Styling.ISetter)(__rootInstance_9);
            __parentCollection_30.Setters.Add(((global::Avalonia.Styling.ISetter)(_31)));
            global::Avalonia.Styling.Style parent_32 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_31 = parent_32;
            global::Avalonia.Styling.Setter _32 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_10 = (_32);
            __context.PushParent(__rootInstance_10);
            __rootInstance_10.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty)));
            // The base state starts with a transparent background, and the hover and checked
            // styles replace it with a solid fill.
            __rootInstance_10.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _33 = (global::Avalonia.Styling.ISetter)(__rootInstance_10);
            __parentCollection_31.Setters.Add(((global::Avalonia.Styling.ISetter)(_33)));
            global::Avalonia.Styling.Style parent_33 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_32 = parent_33;
            global::Avalonia.Styling.Setter _34 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_11 = (_34);
            __context.PushParent(__rootInstance_11);
            __rootInstance_11.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty)));
            __rootInstance_11.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#000000");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _35 = (global::Avalonia.Styling.ISetter)(__rootInstance_11);
            __parentCollection_32.Setters.Add(((global::Avalonia.Styling.ISetter)(_35)));
            global::Avalonia.Styling.Style parent_34 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_33 = parent_34;
            // `_35` is reused for several plain setters in a row. Each assignment creates a new
            // `Setter`, and the previous one has already been added to the style, so reuse does
            // not overwrite earlier entries.
            _35 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty))), Value = new global::Avalonia.Thickness(1, 1, 1, 1)};
            __parentCollection_33.Setters.Add(((global::Avalonia.Styling.ISetter)(_35)));
            global::Avalonia.Styling.Style parent_35 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_34 = parent_35;
            // `Cursor` is defined on `InputElement`, and a fresh `Cursor` object is created for
            // the hand shape. Every `toggleSettings` button matched by this style gets this one
            // cursor instance.
            _35 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Input.InputElement.CursorProperty))), Value = new global::Avalonia.Input.Cursor(global::Avalonia.Input.StandardCursorType.Hand)};
            __parentCollection_34.Setters.Add(((global::Avalonia.Styling.ISetter)(_35)));
            global::Avalonia.Styling.Style parent_36 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_35 = parent_36;
            _35 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty))), Value = ((double)16)};
            __parentCollection_35.Setters.Add(((global::Avalonia.Styling.ISetter)(_35)));
            global::Avalonia.Styling.Style parent_37 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_36 = parent_37;
            _35 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty))), Value = global::Avalonia.Media.FontWeight.Normal};
            __parentCollection_36.Setters.Add(((global::Avalonia.Styling.ISetter)(_35)));
            global::Avalonia.Styling.Style parent_38 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_37 = parent_38;
            // The font family setter is pushed before its value is resolved, so the resource
            // lookup runs with this setter as the innermost parent on the context.
            global::Avalonia.Styling.Setter _36 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_12 = (_36);
            __context.PushParent(__rootInstance_12);
            __rootInstance_12.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty)));
            // The static resource is looked up by the key `RobotoRegular`. The lookup only runs
            // when `ProvideValue` is called below, not when the extension is constructed.
            global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension fontFamilyResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
            // The context's target-property slot is filled just for the duration of
            // `ProvideValue`, so the extension can learn which property it is providing a value
            // for.
            __context.ProvideTargetProperty = XamlIlHelpers.blb();
            object fontFamilyValue = fontFamilyResource.ProvideValue(__context);
            // Clearing the slot straight after the lookup keeps it from leaking to later
            // conversions, which read the same shared context.
            __context.ProvideTargetProperty = null;
            // The looked-up value is stored as `object` without a cast, so whatever the resource
            // holds under that key becomes the setter's value.
            __rootInstance_12.Value = fontFamilyValue;
            __context.PopParent();
            global::Avalonia.Styling.ISetter _37 = (global::Avalonia.Styling.ISetter)(__rootInstance_12);
            __parentCollection_37.Setters.Add(((global::Avalonia.Styling.ISetter)(_37)));
            global::Avalonia.Styling.Style parent_39 = (__localRoot_8);
            global::Avalonia.Styling.Style __parentCollection_38 = parent_39;
            // Replaces the toggle button's control template. Its `TargetType` is `ToggleButton`,
            // and its content comes from a deferred factory built on `ToggleTemplateFactory.Build`
            // and the current context. The visual tree is therefore not created here. Each time
            // the template is applied, the factory runs again and produces a new tree.
            _35 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty))), Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
							{
								TargetType = typeof(global::Avalonia.Controls.Primitives.ToggleButton), 
								Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.IControl>(new global::System.Func<global::System.IServiceProvider, object>(global::CompiledAvaloniaXaml.LoginStylesBuilder.ToggleTemplateFactory.Build), __context), 
							}};
            __parentCollection_38.Setters.Add(((global::Avalonia.Styling.ISetter)(_35)));
            // Pops the base `toggleSettings` style after its template setter is added. The stack
            // again holds only the root collection.
            __context.PopParent();
            __parentCollection_27.Add((global::Avalonia.Styling.IStyle)(_28));
            global::Avalonia.Styling.Styles parent_40 = (parent_2);
            global::Avalonia.Styling.Styles __parentCollection_39 = parent_40;
            // Tenth style: the same `toggleSettings` toggle button while the pointer is over it,
            // shown by the `:pointerover` pseudo-class.
            global::Avalonia.Styling.Style _38 = new global::Avalonia.Styling.Style();
            __rootInstance = (_38);
            __context.PushParent(__rootInstance);
            // Pseudo-classes go through the same `Selectors.Class` call as ordinary classes, with
            // a leading colon. Here they are chained after the `toggleSettings` class, so all
            // three conditions (type, class and hover) must hold.
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.Primitives.ToggleButton)), "toggleSettings"), ":pointerover"))));
            global::Avalonia.Styling.Style __localRoot_9 = (__rootInstance);
            global::Avalonia.Styling.Style parent_41 = (__localRoot_9);
            global::Avalonia.Styling.Style __parentCollection_40 = parent_41;
            global::Avalonia.Styling.Setter _39 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_13 = (_39);
            __context.PushParent(__rootInstance_13);
            __rootInstance_13.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty)));
            // On hover, the background becomes a solid fill, replacing the transparent base
            // background while the pointer stays over the button.
            __rootInstance_13.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#90CA4B");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _40 = (global::Avalonia.Styling.ISetter)(__rootInstance_13);
            __parentCollection_40.Setters.Add(((global::Avalonia.Styling.ISetter)(_40)));
            global::Avalonia.Styling.Style parent_42 = (__localRoot_9);
            global::Avalonia.Styling.Style __parentCollection_41 = parent_42;
            // A null `Value` gives `BorderBrush` no brush while hovered, so no border is drawn
            // even though the base style still sets a thickness of 1.
            _40 = new global::Avalonia.Styling.Setter(){Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty))), Value = null};
            __parentCollection_41.Setters.Add(((global::Avalonia.Styling.ISetter)(_40)));
            __context.PopParent();
            __parentCollection_39.Add((global::Avalonia.Styling.IStyle)(_38));
            // Eleventh style: checked `toggleSettings` buttons. It is created right after the
            // hover style, without new alias variables, but still goes into the same root
            // collection at the end.
            global::Avalonia.Styling.Style _41 = new global::Avalonia.Styling.Style();
            __rootInstance = (_41);
            __context.PushParent(__rootInstance);
            // Added after the hover style, this one takes precedence when a button is both checked
            // and hovered. For example, a checked button under the pointer gets this style's
            // filled border brush, not the hover style's null brush.
            __rootInstance.Selector = (((global::Avalonia.Styling.Selector)(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((global::Avalonia.Styling.Selector)(null)), typeof(global::Avalonia.Controls.Primitives.ToggleButton)), "toggleSettings"), ":checked"))));
            global::Avalonia.Styling.Style __localRoot_10 = (__rootInstance);
            global::Avalonia.Styling.Style parent_43 = (__localRoot_10);
            global::Avalonia.Styling.Style __parentCollection_42 = parent_43;
            global::Avalonia.Styling.Setter _42 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_14 = (_42);
            __context.PushParent(__rootInstance_14);
            __rootInstance_14.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty)));
            __rootInstance_14.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#90CA4B");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _43 = (global::Avalonia.Styling.ISetter)(__rootInstance_14);
            __parentCollection_42.Setters.Add(((global::Avalonia.Styling.ISetter)(_43)));
            global::Avalonia.Styling.Style parent_44 = (__localRoot_10);
            global::Avalonia.Styling.Style __parentCollection_43 = parent_44;
            global::Avalonia.Styling.Setter _44 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_15 = (_44);
            __context.PushParent(__rootInstance_15);
            __rootInstance_15.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty)));
            // Border and background share one colour, so a checked button appears as a single
            // filled block with no visible outline contrast.
            __rootInstance_15.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#90CA4B");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _45 = (global::Avalonia.Styling.ISetter)(__rootInstance_15);
            __parentCollection_43.Setters.Add(((global::Avalonia.Styling.ISetter)(_45)));
            global::Avalonia.Styling.Setter _46 = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter __rootInstance_16 = (_46);
            __context.PushParent(__rootInstance_16);
            __rootInstance_16.Property = (((global::Avalonia.AvaloniaProperty)(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty)));
            // White foreground is set only in the checked state. An unchecked button keeps the
            // base style's black text, including while hovered, because the hover style does not
            // set a foreground.
            __rootInstance_16.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context, global::System.Globalization.CultureInfo.InvariantCulture, "#FFFFFF");
            __context.PopParent();
            global::Avalonia.Styling.ISetter _47 = (global::Avalonia.Styling.ISetter)(__rootInstance_16);
            // `__parentCollection_42` is an alias of `__localRoot_10`, so this foreground setter
            // joins the checked style like the two setters before it.
            __parentCollection_42.Setters.Add(((global::Avalonia.Styling.ISetter)(_47)));
            __context.PopParent();
            // `_` is the earliest alias of `rootStyles`, so the checked style is appended last.
            // That is why it outranks every earlier toggle style.
            _.Add((global::Avalonia.Styling.IStyle)(_41));
            // This pop pairs with the push of the root collection at the start and leaves the
            // context's parent stack empty.
            __context.PopParent();
            global::Avalonia.StyledElement localNameScopeOwner;
            // The name scope is attached only if `rootStyles` can be cast to `StyledElement`.
            // Otherwise the `as` yields null and this step is skipped.
            if ((object)(localNameScopeOwner = (object)rootStyles as global::Avalonia.StyledElement) != null) global::Avalonia.Controls.NameScope.SetNameScope(localNameScopeOwner, __context.AvaloniaNameScope);
            // Completing the name scope closes it to further registrations, so names must not be
            // registered through this context after this point.
            __context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Convenience entry point that always builds a fresh collection, so each call yields new
        /// `Style`, `Setter` and brush objects that callers can change without affecting earlier
        /// results.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            // The service provider is passed through unchanged. Whatever `PopulateStyles` needs
            // from it, such as the font resource, must be available to callers of this method too.
            PopulateStyles(serviceProvider, __root);
            // The returned collection always holds the eleven styles in the order they were built,
            // since `PopulateStyles` appends to an empty collection.
            return __root;
        }
    }
}
