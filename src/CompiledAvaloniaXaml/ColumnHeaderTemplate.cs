/*
 * Builds the visual tree for a column header template: a bordered Grid holding a centered
 * TextBlock that shows the templated control's Content. Padding and Content reach the tree through
 * template bindings, and the inner Grid is registered under its part name when a name scope is
 * available.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    internal partial class LoginStylesBuilder
    {
        private class ColumnHeaderTemplateBuilder
        {
            public static object Build(IServiceProvider serviceProvider)
            {
                // This is null when no provider is passed or it supplies no INameScope, and the
                // later Register call is then skipped.
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

                var border = new Border
                {
                    Background = (IBrush)new BrushConverter().ConvertFrom("#F5F6FA"),
                    BorderBrush = (IBrush)new BrushConverter().ConvertFrom("White"),
                    BorderThickness = new Thickness(0.3, 0.3, 0.3, 0.3)
                };

                var headerRoot = new Grid
                {
                    Name = "PART_ColumnHeaderRoot"
                };
                border.Child = headerRoot;
                nameScope?.Register("PART_ColumnHeaderRoot", headerRoot);
                headerRoot.ColumnDefinitions = new ColumnDefinitions
                {
                    Capacity = 2
                };
                // The star column takes the remaining width, and contentGrid lands in it because
                // no column is set on it (default 0).
                headerRoot.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(1.0, GridUnitType.Star)));
                headerRoot.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(0.0, GridUnitType.Auto)));

                var contentGrid = new Grid();
                headerRoot.Children.Add(contentGrid);
                // The templated control's Padding becomes this grid's margin, so padding changes
                // move the text inward.
                contentGrid.Bind(Layoutable.MarginProperty, new TemplateBinding(TemplatedControl.PaddingProperty));
                contentGrid.HorizontalAlignment = HorizontalAlignment.Center;
                contentGrid.VerticalAlignment = VerticalAlignment.Center;
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(1.0, GridUnitType.Star)
                });

                var headerText = new TextBlock();
                contentGrid.Children.Add(headerText);
                Grid.SetColumn(headerText, 0);
                headerText.Bind(TextBlock.TextProperty, new TemplateBinding(ContentControl.ContentProperty));
                headerText.HorizontalAlignment = HorizontalAlignment.Center;
                headerText.Classes = new Classes
                {
                    Capacity = 1
                };
                // Styles that select TextBlock.ColumnHeader can target this text through this
                // class.
                headerText.Classes.Add("ColumnHeader");

                // The Border is the template's root, with everything else nested inside it.
                return border;
            }
        }
    }
}
