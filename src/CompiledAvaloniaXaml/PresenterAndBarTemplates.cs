/*
 * Builds the visual trees for several control templates, each from a nested class whose static
 * Build method ignores its service provider and returns a new control on every call. The presenter
 * builder ties its properties to the control being templated through template bindings, so that
 * control's values flow in at run time. The other three builders set fixed sizes, colours and
 * corners, and only the two bars bind a value, their border brush. The builders share no state and
 * can be called in any order.
 */
using System;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Layout;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    internal partial class LoginStylesBuilder
    {
        /// <summary>
        /// Names the presenter PART_ContentPresenter, the name Avalonia's ContentControl looks for
        /// to register its presenter, so changing it would leave the control's content unshown.
        /// </summary>
        class PresenterTemplateBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                return 
                    new Avalonia.Controls.Presenters.ContentPresenter{
                        
                        
                        Name = "PART_ContentPresenter",
                        
                        [!global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.BorderBrushProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.BorderThicknessProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.CornerRadiusProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentTemplateProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty).ProvideValue(),
[!global::Avalonia.Controls.Presenters.ContentPresenter.PaddingProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty).ProvideValue()
                    }
                    
                    ;
            }
        }
        /// <summary>
        /// Returns a 15 by 14 Border with a 1-unit outline and 1-unit corners that holds a filled
        /// Path; the geometry text is parsed again on each Build call.
        /// </summary>
        class GlyphBoxTemplateBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                return 
                    new Avalonia.Controls.Border{
                        
                        Name = "border",
                        CornerRadius = new global::Avalonia.CornerRadius(1d,1d,1d,1d),
BorderThickness = new global::Avalonia.Thickness(1d,1d,1d,1d),
BorderBrush = global::Avalonia.Media.Brush.Parse("#222222"),
Width = 15d,
Height = 14d,
Child = (
                        new Avalonia.Controls.Shapes.Path(){
                            HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center,VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center,Fill = global::Avalonia.Media.Brush.Parse("#7E838C"),Data = (
                                Avalonia.Media.StreamGeometry.Parse("M9.707 16.707a1 1 0 01-1.414 0l-6-6a1 1 0 010-1.414l6-6a1 1 0 111.414 1.414L4.414 9H17a1 1 0 110 2H4.414l5.293 5.293a1 1 0 010 1.414z")
                                
                            )
                            
                        }
                        
                    )
                    }
                    
                    ;
            }
        }
        /// <summary>
        /// Returns a fixed 13-wide rounded bar. Left alignment keeps it at the left edge of a wider
        /// slot instead of centring it there, and its bound border brush only shows if
        /// BorderThickness is raised from zero.
        /// </summary>
        class NarrowBarTemplateBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                return 
                    new Avalonia.Controls.Border{
                        
                        CornerRadius = new global::Avalonia.CornerRadius(4d,4d,4d,4d),
Background = global::Avalonia.Media.Brush.Parse("#FF555555"),
HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Left,
[!global::Avalonia.Controls.Border.BorderBrushProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty).ProvideValue(),
BorderThickness = new global::Avalonia.Thickness(0d,0d,0d,0d),
Width = 13d
                    }
                    
                    ;
            }
        }
        /// <summary>
        /// Same bar as the narrow one except for its 250 width, so changes to the shared colour,
        /// corners or binding belong in both builders.
        /// </summary>
        class WideBarTemplateBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                return 
                    new Avalonia.Controls.Border{
                        
                        CornerRadius = new global::Avalonia.CornerRadius(4d,4d,4d,4d),
Background = global::Avalonia.Media.Brush.Parse("#FF555555"),
HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Left,
[!global::Avalonia.Controls.Border.BorderBrushProperty] = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty).ProvideValue(),
BorderThickness = new global::Avalonia.Thickness(0d,0d,0d,0d),
Width = 250d
                    }
                    
                    ;
            }
        }
    }
}
