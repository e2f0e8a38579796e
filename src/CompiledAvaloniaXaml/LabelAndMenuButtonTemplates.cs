/*
 * Builds control template trees for a style set. Each nested builder's static Build takes a
 * service provider, creates a fresh parsing context tied to the Styles.axaml resource URI, builds
 * a small tree of controls under a root Border, and returns that Border. Two builders produce a
 * bordered grid with a named content host overlaid by a centered text label. Three produce a
 * rounded Border holding a fixed-size SVG icon, and one produces a transparent Border wrapping a
 * named content presenter. Every call builds a new tree, and each element is opened with BeginInit
 * and closed with EndInit, children before their parent.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Svg.Skia;

namespace CompiledAvaloniaXaml {
    internal partial class LoginStylesBuilder {
        /// <summary>
        /// Builds a Border whose single-cell Grid stacks an empty host Border under a TextBlock
        /// showing the templated control's Content. AlternateHostedLabelTemplateBuilder builds the
        /// identical tree, so an edit here does not carry over to it.
        /// </summary>
        private class HostedLabelTemplateBuilder {
            /// <summary>
            /// Returns the new root Border typed as object; nothing is cached, so each call yields
            /// a separate, fully initialized tree.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider)
            {
                // A new context is made per call and given the base URI of the styles resource.
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[]{ ExtendedNamespaceInfoProvider.Singleton }, "avares://WeldeDor/Styles.axaml");
                // With a null provider, or one that has no IRootObjectProvider, RootObject is left
                // unset and building continues.
                object rootService = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootService != null)
                    context.RootObject = (Styles)((IRootObjectProvider)rootService).RootObject;

                // The Border is stored as the intermediate root before any child exists, so the
                // context exposes the tree under construction while it is being filled.
                context.IntermediateRoot = new Border();
                Border border = (Border)context.IntermediateRoot;
                // BeginInit defers the element's initialization until the matching EndInit, so its
                // properties, bindings and children are all in place first.
                border.BeginInit();
                border.Name = "border";
                // Registering in the context's name scope, not only setting Name, is what makes
                // the element findable by that name within the template.
                context.AvaloniaNameScope.Register("border", border);

                // TemplateBinding links the Border's brush, thickness and background to the same
                // properties on the control the template is applied to, so setting them on that
                // control restyles this frame.
                IBinding binding = new TemplateBinding(TemplatedControl.BorderBrushProperty).ProvideValue();
                border.Bind(Border.BorderBrushProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderThicknessProperty).ProvideValue();
                border.Bind(Border.BorderThicknessProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BackgroundProperty).ProvideValue();
                border.Bind(Border.BackgroundProperty, binding, null);

                // The Grid has no row or column definitions, so both children share one cell and
                // overlap. The TextBlock, added later, draws on top of the host.
                var grid = new Grid();
                grid.BeginInit();
                border.Child = grid;

                var contentHost = new Border();
                contentHost.BeginInit();
                grid.Children.Add(contentHost);
                // Only the left edge is inset. For example, a 100-wide grid gives the host 98 of
                // width, starting at x = 2.
                contentHost.Margin = new Thickness(2, 0, 0, 0);
                contentHost.Name = "PART_ContentHost";
                context.AvaloniaNameScope.Register("PART_ContentHost", contentHost);
                contentHost.EndInit();

                var label = new TextBlock();
                label.BeginInit();
                grid.Children.Add(label);
                // The label text follows the templated control's Content property and is centered
                // in both directions over the whole cell.
                binding = new TemplateBinding(ContentControl.ContentProperty).ProvideValue();
                label.Bind(TextBlock.TextProperty, binding, null);
                label.VerticalAlignment = VerticalAlignment.Center;
                label.HorizontalAlignment = HorizontalAlignment.Center;
                label.EndInit();

                // Closing runs inner to outer: host and label were closed already, then the grid,
                // then the root Border.
                grid.EndInit();
                border.EndInit();
                return border;
            }
        }
        /// <summary>
        /// Same tree as HostedLabelTemplateBuilder, element for element, including the registered
        /// names "border" and "PART_ContentHost".
        /// </summary>
        private class AlternateHostedLabelTemplateBuilder {
            public static object Build(IServiceProvider serviceProvider)
            {
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[]{ ExtendedNamespaceInfoProvider.Singleton }, "avares://WeldeDor/Styles.axaml");
                object rootService = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootService != null)
                    context.RootObject = (Styles)((IRootObjectProvider)rootService).RootObject;

                context.IntermediateRoot = new Border();
                Border border = (Border)context.IntermediateRoot;
                border.BeginInit();
                border.Name = "border";
                context.AvaloniaNameScope.Register("border", border);

                IBinding binding = new TemplateBinding(TemplatedControl.BorderBrushProperty).ProvideValue();
                border.Bind(Border.BorderBrushProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderThicknessProperty).ProvideValue();
                border.Bind(Border.BorderThicknessProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BackgroundProperty).ProvideValue();
                border.Bind(Border.BackgroundProperty, binding, null);

                var grid = new Grid();
                grid.BeginInit();
                border.Child = grid;

                var contentHost = new Border();
                contentHost.BeginInit();
                grid.Children.Add(contentHost);
                contentHost.Margin = new Thickness(2, 0, 0, 0);
                contentHost.Name = "PART_ContentHost";
                context.AvaloniaNameScope.Register("PART_ContentHost", contentHost);
                contentHost.EndInit();

                var label = new TextBlock();
                label.BeginInit();
                grid.Children.Add(label);
                binding = new TemplateBinding(ContentControl.ContentProperty).ProvideValue();
                label.Bind(TextBlock.TextProperty, binding, null);
                label.VerticalAlignment = VerticalAlignment.Center;
                label.HorizontalAlignment = HorizontalAlignment.Center;
                label.EndInit();

                grid.EndInit();
                border.EndInit();
                return border;
            }
        }
        /// <summary>
        /// Builds a rounded Border holding a centered SVG icon for the normal menu button look. The
        /// pressed and active builders below differ from it only in which SVG file they load.
        /// </summary>
        private class MenuButtonTemplateBuilder {
            public static object Build(IServiceProvider serviceProvider)
            {
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[]{ ExtendedNamespaceInfoProvider.Singleton }, "avares://WeldeDor/Styles.axaml");
                object rootService = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootService != null)
                    context.RootObject = (Styles)((IRootObjectProvider)rootService).RootObject;

                context.IntermediateRoot = new Border();
                Border border = (Border)context.IntermediateRoot;
                border.BeginInit();
                // PushParent puts the Border on the context's parent stack, so a markup extension
                // run inside it can see it as an ancestor. Each push is matched by a PopParent
                // near the end.
                context.PushParent(border);
                border.Padding = new Thickness(0, 0, 0, 0);
                // All four corners get radius 2 and padding is zero, so the icon sits directly
                // inside the rounded frame.
                border.CornerRadius = new CornerRadius(2, 2, 2, 2);

                IBinding binding = new TemplateBinding(TemplatedControl.BackgroundProperty).ProvideValue();
                border.Bind(Border.BackgroundProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderBrushProperty).ProvideValue();
                border.Bind(Border.BorderBrushProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderThicknessProperty).ProvideValue();
                border.Bind(Border.BorderThicknessProperty, binding, null);

                var icon = new Image();
                icon.BeginInit();
                border.Child = icon;
                context.PushParent(icon);
                icon.VerticalAlignment = VerticalAlignment.Center;
                icon.HorizontalAlignment = HorizontalAlignment.Center;
                // The icon is fixed at 5 by 19 whatever the SVG's own size or the Border's size; a
                // larger Border keeps it centered.
                icon.Width = 5;
                icon.Height = 19;

                // The SVG is named by a resource path, which the extension resolves with the
                // context passed to ProvideValue.
                var source = new SvgImageExtension("/Resources/MenuBtn.svg");
                // ProvideTargetProperty tells the extension which property it is supplying.
                // Clearing it afterwards keeps a later extension from seeing a stale target.
                context.ProvideTargetProperty = Image.SourceProperty;
                object value = source.ProvideValue(context);
                context.ProvideTargetProperty = null;
                // The returned value is applied by kind: unset clears the local value, a binding
                // is bound, and an image is assigned directly. Anything else throws
                // InvalidCastException instead of being silently dropped.
                if (value is UnsetValueType)
                    icon.SetValue(Image.SourceProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                else if (value is IBinding imageBinding)
                    icon.Bind(Image.SourceProperty, imageBinding, null);
                else if (value is IImage image)
                    icon.Source = image;
                else
                    throw new InvalidCastException();

                // Pops run in reverse order of the pushes, the icon first and then the Border,
                // leaving the parent stack as it was before these pushes.
                context.PopParent();
                icon.EndInit();
                context.PopParent();
                border.EndInit();
                return border;
            }
        }
        /// <summary>
        /// Identical to MenuButtonTemplateBuilder except that it loads MenuBtnPressed.svg.
        /// </summary>
        private class MenuButtonPressedTemplateBuilder {
            public static object Build(IServiceProvider serviceProvider)
            {
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[]{ ExtendedNamespaceInfoProvider.Singleton }, "avares://WeldeDor/Styles.axaml");
                object rootService = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootService != null)
                    context.RootObject = (Styles)((IRootObjectProvider)rootService).RootObject;

                context.IntermediateRoot = new Border();
                Border border = (Border)context.IntermediateRoot;
                border.BeginInit();
                context.PushParent(border);
                border.Padding = new Thickness(0, 0, 0, 0);
                border.CornerRadius = new CornerRadius(2, 2, 2, 2);

                IBinding binding = new TemplateBinding(TemplatedControl.BackgroundProperty).ProvideValue();
                border.Bind(Border.BackgroundProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderBrushProperty).ProvideValue();
                border.Bind(Border.BorderBrushProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderThicknessProperty).ProvideValue();
                border.Bind(Border.BorderThicknessProperty, binding, null);

                var icon = new Image();
                icon.BeginInit();
                border.Child = icon;
                context.PushParent(icon);
                icon.VerticalAlignment = VerticalAlignment.Center;
                icon.HorizontalAlignment = HorizontalAlignment.Center;
                icon.Width = 5;
                icon.Height = 19;

                var source = new SvgImageExtension("/Resources/MenuBtnPressed.svg");
                context.ProvideTargetProperty = Image.SourceProperty;
                object value = source.ProvideValue(context);
                context.ProvideTargetProperty = null;
                if (value is UnsetValueType)
                    icon.SetValue(Image.SourceProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                else if (value is IBinding imageBinding)
                    icon.Bind(Image.SourceProperty, imageBinding, null);
                else if (value is IImage image)
                    icon.Source = image;
                else
                    throw new InvalidCastException();

                context.PopParent();
                icon.EndInit();
                context.PopParent();
                border.EndInit();
                return border;
            }
        }
        /// <summary>
        /// Builds exactly the tree of MenuButtonPressedTemplateBuilder and loads the same
        /// MenuBtnPressed.svg, so the active and pressed looks match unless one of them is edited.
        /// </summary>
        private class MenuButtonActiveTemplateBuilder {
            public static object Build(IServiceProvider serviceProvider)
            {
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[]{ ExtendedNamespaceInfoProvider.Singleton }, "avares://WeldeDor/Styles.axaml");
                object rootService = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootService != null)
                    context.RootObject = (Styles)((IRootObjectProvider)rootService).RootObject;

                context.IntermediateRoot = new Border();
                Border border = (Border)context.IntermediateRoot;
                border.BeginInit();
                context.PushParent(border);
                border.Padding = new Thickness(0, 0, 0, 0);
                border.CornerRadius = new CornerRadius(2, 2, 2, 2);

                IBinding binding = new TemplateBinding(TemplatedControl.BackgroundProperty).ProvideValue();
                border.Bind(Border.BackgroundProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderBrushProperty).ProvideValue();
                border.Bind(Border.BorderBrushProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderThicknessProperty).ProvideValue();
                border.Bind(Border.BorderThicknessProperty, binding, null);

                var icon = new Image();
                icon.BeginInit();
                border.Child = icon;
                context.PushParent(icon);
                icon.VerticalAlignment = VerticalAlignment.Center;
                icon.HorizontalAlignment = HorizontalAlignment.Center;
                icon.Width = 5;
                icon.Height = 19;

                var source = new SvgImageExtension("/Resources/MenuBtnPressed.svg");
                context.ProvideTargetProperty = Image.SourceProperty;
                object value = source.ProvideValue(context);
                context.ProvideTargetProperty = null;
                if (value is UnsetValueType)
                    icon.SetValue(Image.SourceProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                else if (value is IBinding imageBinding)
                    icon.Bind(Image.SourceProperty, imageBinding, null);
                else if (value is IImage image)
                    icon.Source = image;
                else
                    throw new InvalidCastException();

                context.PopParent();
                icon.EndInit();
                context.PopParent();
                border.EndInit();
                return border;
            }
        }
        /// <summary>
        /// Builds a square, transparent Border that presents the templated control's Content
        /// through that control's ContentTemplate.
        /// </summary>
        private class TransparentContentTemplateBuilder {
            public static object Build(IServiceProvider serviceProvider)
            {
                var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[]{ ExtendedNamespaceInfoProvider.Singleton }, "avares://WeldeDor/Styles.axaml");
                object rootService = serviceProvider?.GetService(typeof(IRootObjectProvider));
                if (rootService != null)
                    context.RootObject = (Styles)((IRootObjectProvider)rootService).RootObject;

                context.IntermediateRoot = new Border();
                Border border = (Border)context.IntermediateRoot;
                border.BeginInit();
                context.PushParent(border);
                // Corner radius is zero and no padding is set here, unlike the menu button
                // Borders.
                border.CornerRadius = new CornerRadius(0, 0, 0, 0);

                IBinding binding = new TemplateBinding(TemplatedControl.BorderBrushProperty).ProvideValue();
                border.Bind(Border.BorderBrushProperty, binding, null);
                binding = new TemplateBinding(TemplatedControl.BorderThicknessProperty).ProvideValue();
                border.Bind(Border.BorderThicknessProperty, binding, null);
                // Background is fixed rather than template-bound, so the control's own Background
                // has no effect on this frame. A Transparent brush, unlike no brush, still lets
                // the whole area receive pointer hit tests. The color name is parsed with the
                // invariant culture.
                border.Background = (IBrush)new BrushConverter().ConvertFrom((ITypeDescriptorContext)context, CultureInfo.InvariantCulture, "Transparent");

                var contentPresenter = new ContentPresenter();
                contentPresenter.BeginInit();
                border.Child = contentPresenter;
                // Registered as "contentPresenter" so it can be found by that name within the
                // template.
                contentPresenter.Name = "contentPresenter";
                context.AvaloniaNameScope.Register("contentPresenter", contentPresenter);
                // Both the presenter's template and its content come from the templated control,
                // so it renders whatever content that control holds with the template that control
                // supplies.
                binding = new TemplateBinding(ContentControl.ContentTemplateProperty).ProvideValue();
                contentPresenter.Bind(ContentPresenter.ContentTemplateProperty, binding, null);
                binding = new TemplateBinding(ContentControl.ContentProperty).ProvideValue();
                contentPresenter.Bind(ContentPresenter.ContentProperty, binding, null);
                contentPresenter.EndInit();

                // Only the Border was pushed in this builder, so a single PopParent balances the
                // stack.
                context.PopParent();
                border.EndInit();
                return border;
            }
        }
    }
}
