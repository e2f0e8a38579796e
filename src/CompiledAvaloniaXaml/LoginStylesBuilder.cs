/*
 * Builds three Avalonia style sheets in code. Each is a Populate method that fills a
 * caller-supplied Styles collection, paired with a Create method that allocates a new collection
 * and hands it to Populate. Populate creates a XamlIlContext that carries the service provider and
 * a source-singleton object, and sets the target collection as that context's root. It then builds
 * Style objects with type-and-class selectors, fills each style's setters, and adds each finished
 * style to the root. Populate pushes the root and most styles and setters onto the context's
 * parent stack and pops them in reverse order, so the stack is balanced again by the time the
 * style sheet is finished. Setter values that come from a StaticResource or a BrushConverter are
 * resolved through the context at populate time, not each time a style is applied.
 */
namespace CompiledAvaloniaXaml {
    using global::System;
    
    internal partial class LoginStylesBuilder
    {
        /// <summary>
        /// Fills obj with three styles: TextBlock.TooltipContent, TextBlock.NotifyButtonText and
        /// Border.NotifyButtonBorder. Any styles already in obj stay in place, and the new ones are
        /// appended after them. The services argument flows into the context, and every resource
        /// lookup below goes through that context.
        /// </summary>
        public static void PopulateNotifyModalStyles(global::System.IServiceProvider __avalonia_xaml_services, global::Avalonia.Styling.Styles obj)
        {
            // The context receives the service provider, a one-element array holding the
            // NotifyModal source singleton, and the resource URI of the styles file these styles
            // represent. The same context is passed to every converter and markup extension call
            // below.
            XamlIlContext.Context<Avalonia.Styling.Styles> __avalonia_xaml_context = new XamlIlContext.Context<Avalonia.Styling.Styles>(__avalonia_xaml_services, new object[]{LoginStylesBuilder.NotifyModalStylesSource.Singleton}, "avares://WeldeDor/Controls/Styles/NotifyModalWindowStyles.axaml");
            // RootObject and IntermediateRoot both point at obj, so any lookup that walks to the
            // document root reaches the collection being filled.
            __avalonia_xaml_context.RootObject = obj;
            __avalonia_xaml_context.IntermediateRoot = obj;
            // The root is kept separately for the name-scope check at the end of the method.
            Avalonia.Styling.Styles rootObject = obj;
            {
                __avalonia_xaml_context.PushParent(obj);
                Avalonia.Styling.Styles nameScoped3Styles_0V5 = obj;
                {
                    // Each style below follows the same order: create it, push it, set its
                    // selector, add its setters, pop it, and only then add it to the root
                    // collection.
                    Avalonia.Styling.Style @Style = new global::Avalonia.Styling.Style();
                    __avalonia_xaml_context.PushParent(@Style);
                    Avalonia.Styling.Style __Style0 = @Style;
                    // OfType with a null previous selector starts a new chain, and Class narrows
                    // it. The result matches only TextBlock elements that carry the class
                    // TooltipContent, written TextBlock.TooltipContent.
                    @Style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.TextBlock)), "TooltipContent");
                    {
                        Avalonia.Styling.Setter @Setter = new global::Avalonia.Styling.Setter();
                        // The setter joins the Setters list before its Property and Value are
                        // assigned. This works because the list holds the same object, so the
                        // later assignments still show through it.
                        __Style0.Setters.Add(@Setter);
                        @Setter.Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty;
                        @Setter.Value = global::Avalonia.Media.TextWrapping.Wrap;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_0_V5 = new global::Avalonia.Styling.Setter();
                        __Style0.Setters.Add(@Setter_0_V5);
                        @Setter_0_V5.Property = global::Avalonia.Layout.Layoutable.MaxWidthProperty;
                        // The d suffix keeps the boxed value a double, matching the double-typed
                        // MaxWidth property. A plain 240 would box as an int instead. Text wider
                        // than 240 units wraps because of the TextWrapping setter above.
                        @Setter_0_V5.Value = 240d;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_1_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_1_V5);
                        __Style0.Setters.Add(@Setter_1_V5);
                        @Setter_1_V5.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                // BrushConverter parses the colour string with the invariant
                                // culture into an IBrush. The resulting brush is created once here
                                // and shared by every element this style matches.
                                __avalonia_xaml_temp_value = ((Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(__avalonia_xaml_context, global::System.Globalization.CultureInfo.InvariantCulture, "#3E4960")));
                                @Setter_1_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    {
                        Avalonia.Styling.Setter @Setter_2_V5 = new global::Avalonia.Styling.Setter();
                        __Style0.Setters.Add(@Setter_2_V5);
                        @Setter_2_V5.Property = global::Avalonia.Controls.TextBlock.FontSizeProperty;
                        @Setter_2_V5.Value = 14d;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_3_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_3_V5);
                        __Style0.Setters.Add(@Setter_3_V5);
                        @Setter_3_V5.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                __avalonia_xaml_context.ProvideTargetProperty = XamlIlHelpers.Aot_Type_get_AvaloniaProperty();
                                // The RobotoRegular resource is looked up through the context and
                                // its parent stack during this call. The resulting value is stored
                                // in the setter, not a deferred reference.
                                __avalonia_xaml_temp_value = (new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular")).ProvideValue(__avalonia_xaml_context);
                                __avalonia_xaml_context.ProvideTargetProperty = null;
                                @Setter_3_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    // Popping the style before adding it to the root leaves the root as the top of
                    // the stack, ready for the next style.
                    __avalonia_xaml_context.PopParent();
                    nameScoped3Styles_0V5.Add(@Style);
                }
                {
                    Avalonia.Styling.Style @Style_0_V5 = new global::Avalonia.Styling.Style();
                    __avalonia_xaml_context.PushParent(@Style_0_V5);
                    Avalonia.Styling.Style __Style_0_V50 = @Style_0_V5;
                    // This selector matches TextBlock elements with the NotifyButtonText class. It
                    // repeats the wrap, size and font-family setters of TooltipContent, but sets a
                    // different foreground, a Medium weight and no maximum width.
                    @Style_0_V5.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.TextBlock)), "NotifyButtonText");
                    {
                        Avalonia.Styling.Setter @Setter_4_V5 = new global::Avalonia.Styling.Setter();
                        __Style_0_V50.Setters.Add(@Setter_4_V5);
                        @Setter_4_V5.Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty;
                        @Setter_4_V5.Value = global::Avalonia.Media.TextWrapping.Wrap;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_5_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_5_V5);
                        __Style_0_V50.Setters.Add(@Setter_5_V5);
                        @Setter_5_V5.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                // This is the same conversion path as the tooltip foreground: the
                                // string is parsed once into a brush that all matched elements
                                // share.
                                __avalonia_xaml_temp_value = ((Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(__avalonia_xaml_context, global::System.Globalization.CultureInfo.InvariantCulture, "#FFFFFF")));
                                @Setter_5_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    {
                        Avalonia.Styling.Setter @Setter_6_V5 = new global::Avalonia.Styling.Setter();
                        __Style_0_V50.Setters.Add(@Setter_6_V5);
                        @Setter_6_V5.Property = global::Avalonia.Controls.TextBlock.FontSizeProperty;
                        @Setter_6_V5.Value = 14d;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_7_V5 = new global::Avalonia.Styling.Setter();
                        __Style_0_V50.Setters.Add(@Setter_7_V5);
                        @Setter_7_V5.Property = global::Avalonia.Controls.TextBlock.FontWeightProperty;
                        @Setter_7_V5.Value = global::Avalonia.Media.FontWeight.Medium;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_8_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_8_V5);
                        __Style_0_V50.Setters.Add(@Setter_8_V5);
                        @Setter_8_V5.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                __avalonia_xaml_context.ProvideTargetProperty = XamlIlHelpers.Aot_Type_get_AvaloniaProperty();
                                // This is a second, independent lookup of the same RobotoRegular
                                // key, made with this setter on the parent stack.
                                __avalonia_xaml_temp_value = (new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular")).ProvideValue(__avalonia_xaml_context);
                                __avalonia_xaml_context.ProvideTargetProperty = null;
                                @Setter_8_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    __avalonia_xaml_context.PopParent();
                    nameScoped3Styles_0V5.Add(@Style_0_V5);
                }
                {
                    // Unlike the two styles above, this one is never pushed. None of its setter
                    // values goes through the context, so the stack is not needed here.
                    Avalonia.Styling.Style @Style_1_V5 = new global::Avalonia.Styling.Style();
                    Avalonia.Styling.Style __Style_1_V50 = @Style_1_V5;
                    // This selector matches Border elements carrying the NotifyButtonBorder class.
                    @Style_1_V5.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.Border)), "NotifyButtonBorder");
                    {
                        Avalonia.Styling.Setter @Setter_9_V5 = new global::Avalonia.Styling.Setter();
                        __Style_1_V50.Setters.Add(@Setter_9_V5);
                        @Setter_9_V5.Property = global::Avalonia.Controls.Border.CornerRadiusProperty;
                        // Each of the four corners, in the order top-left, top-right, bottom-right
                        // and bottom-left, gets a radius of 2.
                        @Setter_9_V5.Value = new Avalonia.CornerRadius(2, 2, 2, 2);
                    }
                    {
                        Avalonia.Styling.Setter @Setter_10_V5 = new global::Avalonia.Styling.Setter();
                        __Style_1_V50.Setters.Add(@Setter_10_V5);
                        @Setter_10_V5.Property = global::Avalonia.Input.InputElement.CursorProperty;
                        // A new hand cursor is created on each populate call and is shared by all
                        // borders matched by this style.
                        @Setter_10_V5.Value = new Avalonia.Input.Cursor(Avalonia.Input.StandardCursorType.Hand);
                    }
                    {
                        Avalonia.Styling.Setter @Setter_11_V5 = new global::Avalonia.Styling.Setter();
                        __Style_1_V50.Setters.Add(@Setter_11_V5);
                        @Setter_11_V5.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
                        // A fixed height of 36 is applied to every matching border, regardless of
                        // its content.
                        @Setter_11_V5.Value = 36d;
                    };
                    nameScoped3Styles_0V5.Add(@Style_1_V5);
                };
                __avalonia_xaml_context.PopParent();
            };
            // A name scope is attached only when the root is a StyledElement; for any other root
            // this step is skipped.
            if (((object)rootObject as global::Avalonia.StyledElement) != null) global::Avalonia.Controls.NameScope.SetNameScope(((object)rootObject as global::Avalonia.StyledElement), __avalonia_xaml_context.AvaloniaNameScope);;
            __avalonia_xaml_context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// This returns a new Styles collection holding only the three NotifyModal styles. Each
        /// call builds new Style, Setter, brush and cursor objects.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateNotifyModalStyles(global::System.IServiceProvider __avalonia_xaml_services)
        {
            Avalonia.Styling.Styles obj = new global::Avalonia.Styling.Styles();
            LoginStylesBuilder.PopulateNotifyModalStyles(__avalonia_xaml_services, obj);
            return obj;
        }
        
        /// <summary>
        /// Fills obj with four styles: TextBlock and TextBox elements with the ReportSentModal
        /// class, a Grid.CopyButton style, and a pointer-over variant of that Grid style. The push,
        /// pop and name-scope steps follow the same pattern as PopulateNotifyModalStyles.
        /// </summary>
        public static void PopulateReportSentModalStyles(global::System.IServiceProvider __avalonia_xaml_services, global::Avalonia.Styling.Styles obj)
        {
            // The context is built the same way as above, but with the ReportSentModal source
            // singleton and its own styles URI.
            XamlIlContext.Context<Avalonia.Styling.Styles> __avalonia_xaml_context = new XamlIlContext.Context<Avalonia.Styling.Styles>(__avalonia_xaml_services, new object[]{LoginStylesBuilder.ReportSentModalStylesSource.Singleton}, "avares://WeldeDor/Controls/Styles/ReportSentModalStyles.axaml");
            __avalonia_xaml_context.RootObject = obj;
            __avalonia_xaml_context.IntermediateRoot = obj;
            Avalonia.Styling.Styles rootObject = obj;
            {
                __avalonia_xaml_context.PushParent(obj);
                Avalonia.Styling.Styles nameScoped3Styles_0V5 = obj;
                {
                    Avalonia.Styling.Style @Style = new global::Avalonia.Styling.Style();
                    __avalonia_xaml_context.PushParent(@Style);
                    Avalonia.Styling.Style __Style0 = @Style;
                    // This matches TextBlock elements with the ReportSentModal class. Here NoWrap
                    // keeps the text on one line, whatever width it is given.
                    @Style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.TextBlock)), "ReportSentModal");
                    {
                        Avalonia.Styling.Setter @Setter = new global::Avalonia.Styling.Setter();
                        __Style0.Setters.Add(@Setter);
                        @Setter.Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty;
                        @Setter.Value = global::Avalonia.Media.TextWrapping.NoWrap;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_0_V5 = new global::Avalonia.Styling.Setter();
                        __Style0.Setters.Add(@Setter_0_V5);
                        @Setter_0_V5.Property = global::Avalonia.Controls.TextBlock.FontWeightProperty;
                        @Setter_0_V5.Value = global::Avalonia.Media.FontWeight.Medium;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_1_V5 = new global::Avalonia.Styling.Setter();
                        __Style0.Setters.Add(@Setter_1_V5);
                        @Setter_1_V5.Property = global::Avalonia.Controls.TextBlock.FontSizeProperty;
                        @Setter_1_V5.Value = 14d;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_2_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_2_V5);
                        __Style0.Setters.Add(@Setter_2_V5);
                        @Setter_2_V5.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                __avalonia_xaml_context.ProvideTargetProperty = XamlIlHelpers.Aot_Type_get_AvaloniaProperty();
                                // As in the other styles, the context hint is set just before the
                                // lookup and cleared just after it.
                                __avalonia_xaml_temp_value = (new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular")).ProvideValue(__avalonia_xaml_context);
                                __avalonia_xaml_context.ProvideTargetProperty = null;
                                @Setter_2_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    __avalonia_xaml_context.PopParent();
                    nameScoped3Styles_0V5.Add(@Style);
                }
                {
                    Avalonia.Styling.Style @Style_0_V5 = new global::Avalonia.Styling.Style();
                    __avalonia_xaml_context.PushParent(@Style_0_V5);
                    Avalonia.Styling.Style __Style_0_V50 = @Style_0_V5;
                    // The class name is the same as the TextBlock style above, but the type in the
                    // selector differs. A TextBox with ReportSentModal therefore gets these
                    // setters and wraps, while a TextBlock with the same class does not.
                    @Style_0_V5.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.TextBox)), "ReportSentModal");
                    {
                        Avalonia.Styling.Setter @Setter_3_V5 = new global::Avalonia.Styling.Setter();
                        __Style_0_V50.Setters.Add(@Setter_3_V5);
                        @Setter_3_V5.Property = global::Avalonia.Controls.TextBox.TextWrappingProperty;
                        @Setter_3_V5.Value = global::Avalonia.Media.TextWrapping.Wrap;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_4_V5 = new global::Avalonia.Styling.Setter();
                        __Style_0_V50.Setters.Add(@Setter_4_V5);
                        // For TextBox, the font weight, size and family setters use the properties
                        // as declared on TemplatedControl, not on TextBlock.
                        @Setter_4_V5.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty;
                        @Setter_4_V5.Value = global::Avalonia.Media.FontWeight.Medium;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_5_V5 = new global::Avalonia.Styling.Setter();
                        __Style_0_V50.Setters.Add(@Setter_5_V5);
                        @Setter_5_V5.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                        @Setter_5_V5.Value = 14d;
                    }
                    {
                        Avalonia.Styling.Setter @Setter_6_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_6_V5);
                        __Style_0_V50.Setters.Add(@Setter_6_V5);
                        @Setter_6_V5.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                __avalonia_xaml_context.ProvideTargetProperty = XamlIlHelpers.Aot_Type_get_AvaloniaProperty();
                                __avalonia_xaml_temp_value = (new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular")).ProvideValue(__avalonia_xaml_context);
                                __avalonia_xaml_context.ProvideTargetProperty = null;
                                @Setter_6_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    {
                        Avalonia.Styling.Setter @Setter_7_V5 = new global::Avalonia.Styling.Setter();
                        __Style_0_V50.Setters.Add(@Setter_7_V5);
                        @Setter_7_V5.Property = global::Avalonia.Controls.TextBox.IsReadOnlyProperty;
                        // IsReadOnly set to true stops the user from editing the text in every
                        // matched TextBox.
                        @Setter_7_V5.Value = true;
                    }
                    __avalonia_xaml_context.PopParent();
                    nameScoped3Styles_0V5.Add(@Style_0_V5);
                }
                {
                    Avalonia.Styling.Style @Style_1_V5 = new global::Avalonia.Styling.Style();
                    __avalonia_xaml_context.PushParent(@Style_1_V5);
                    Avalonia.Styling.Style __Style_1_V50 = @Style_1_V5;
                    // This matches Grid elements carrying the CopyButton class.
                    @Style_1_V5.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.Grid)), "CopyButton");
                    {
                        Avalonia.Styling.Setter @Setter_8_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_8_V5);
                        __Style_1_V50.Setters.Add(@Setter_8_V5);
                        @Setter_8_V5.Property = global::Avalonia.Controls.Panel.BackgroundProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                // A Transparent background, unlike no background at all, lets the
                                // whole grid area take pointer input. This is what allows the hand
                                // cursor and the hover style below to react across the grid and
                                // not only over its children.
                                __avalonia_xaml_temp_value = ((Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(__avalonia_xaml_context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent")));
                                @Setter_8_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    {
                        Avalonia.Styling.Setter @Setter_9_V5 = new global::Avalonia.Styling.Setter();
                        __Style_1_V50.Setters.Add(@Setter_9_V5);
                        @Setter_9_V5.Property = global::Avalonia.Input.InputElement.CursorProperty;
                        @Setter_9_V5.Value = new Avalonia.Input.Cursor(Avalonia.Input.StandardCursorType.Hand);
                    }
                    __avalonia_xaml_context.PopParent();
                    nameScoped3Styles_0V5.Add(@Style_1_V5);
                }
                {
                    Avalonia.Styling.Style @Style_2_V5 = new global::Avalonia.Styling.Style();
                    __avalonia_xaml_context.PushParent(@Style_2_V5);
                    Avalonia.Styling.Style __Style_2_V50 = @Style_2_V5;
                    // The inner Class call adds CopyButton, and the outer call adds the
                    // :pointerover pseudo-class. This selector therefore matches only while the
                    // pointer is over such a grid. It is added after the base CopyButton style, so
                    // while both match, its background setter takes precedence.
                    @Style_2_V5.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.Grid)), "CopyButton"), ":pointerover");
                    {
                        Avalonia.Styling.Setter @Setter_10_V5 = new global::Avalonia.Styling.Setter();
                        __avalonia_xaml_context.PushParent(@Setter_10_V5);
                        __Style_2_V50.Setters.Add(@Setter_10_V5);
                        @Setter_10_V5.Property = global::Avalonia.Controls.Panel.BackgroundProperty;
                        {
                            {
                                object __avalonia_xaml_temp_value;
                                // The hover colour string is parsed once into a brush, in the same
                                // way as the other colour setters.
                                __avalonia_xaml_temp_value = ((Avalonia.Media.IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(__avalonia_xaml_context, global::System.Globalization.CultureInfo.InvariantCulture, "#ECF1F4")));
                                @Setter_10_V5.Value = __avalonia_xaml_temp_value;
                            }
                        };
                        __avalonia_xaml_context.PopParent();
                    }
                    __avalonia_xaml_context.PopParent();
                    nameScoped3Styles_0V5.Add(@Style_2_V5);
                };
                __avalonia_xaml_context.PopParent();
            };
            // As in the first method, the name scope is attached only if the root is a
            // StyledElement and is completed either way.
            if (((object)rootObject as global::Avalonia.StyledElement) != null) global::Avalonia.Controls.NameScope.SetNameScope(((object)rootObject as global::Avalonia.StyledElement), __avalonia_xaml_context.AvaloniaNameScope);;
            __avalonia_xaml_context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// This returns a new collection holding only the four ReportSentModal and CopyButton
        /// styles, built from new objects on each call.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateReportSentModalStyles(global::System.IServiceProvider __avalonia_xaml_services)
        {
            Avalonia.Styling.Styles obj = new global::Avalonia.Styling.Styles();
            LoginStylesBuilder.PopulateReportSentModalStyles(__avalonia_xaml_services, obj);
            return obj;
        }
        
        /// <summary>
        /// Fills obj with a single style that makes TextBlock elements with the SelectVersionText
        /// class wrap their text. None of its values needs the context, so no push or pop is made
        /// here, but the context and name scope are still created and completed.
        /// </summary>
        public static void PopulateSelectUpdateChannelStyles(global::System.IServiceProvider __avalonia_xaml_services, global::Avalonia.Styling.Styles obj)
        {
            // The context is still created here, because the name-scope steps at the end of the
            // method read AvaloniaNameScope from it.
            XamlIlContext.Context<Avalonia.Styling.Styles> __avalonia_xaml_context = new XamlIlContext.Context<Avalonia.Styling.Styles>(__avalonia_xaml_services, new object[]{LoginStylesBuilder.SelectUpdateChannelStylesSource.Singleton}, "avares://WeldeDor/Controls/Styles/SelectUpdateChannelModalWindowStyles.axaml");
            __avalonia_xaml_context.RootObject = obj;
            __avalonia_xaml_context.IntermediateRoot = obj;
            Avalonia.Styling.Styles rootObject = obj;
            {
                Avalonia.Styling.Styles nameScoped3Styles = obj;
                {
                    Avalonia.Styling.Style @Style = new global::Avalonia.Styling.Style();
                    Avalonia.Styling.Style __Style0 = @Style;
                    // This matches TextBlock elements carrying the SelectVersionText class.
                    @Style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.TextBlock)), "SelectVersionText");
                    {
                        Avalonia.Styling.Setter @Setter = new global::Avalonia.Styling.Setter();
                        __Style0.Setters.Add(@Setter);
                        @Setter.Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty;
                        @Setter.Value = global::Avalonia.Media.TextWrapping.Wrap;
                    }
                    // The style is complete before it is added, and it has exactly one setter.
                    nameScoped3Styles.Add(@Style);
                }
            };
            // As in the methods above, the name scope is attached only when the root is a
            // StyledElement.
            if (((object)rootObject as global::Avalonia.StyledElement) != null) global::Avalonia.Controls.NameScope.SetNameScope(((object)rootObject as global::Avalonia.StyledElement), __avalonia_xaml_context.AvaloniaNameScope);;
            __avalonia_xaml_context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// This returns a new collection holding only the SelectVersionText style.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateSelectUpdateChannelStyles(global::System.IServiceProvider __avalonia_xaml_services)
        {
            Avalonia.Styling.Styles obj = new global::Avalonia.Styling.Styles();
            LoginStylesBuilder.PopulateSelectUpdateChannelStyles(__avalonia_xaml_services, obj);
            return obj;
        }
    }
}
