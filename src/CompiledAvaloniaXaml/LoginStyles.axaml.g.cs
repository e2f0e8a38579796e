namespace CompiledAvaloniaXaml
{
    internal partial class LoginStylesBuilder
    {
        public static void PopulateLoginStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[]{LoginStylesBuilder.ServiceHolder.Singleton}, "avares://WeldeDor/Controls/Styles/LoginStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            var root = styles;
            {
                context.PushParent(root);
                global::Avalonia.Styling.Setter setter;

                var titleStyle = new global::Avalonia.Styling.Style();
                context.PushParent(titleStyle);
                titleStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBlock)), "LogInTitle");
                titleStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontWeightProperty,
                    Value = (global::Avalonia.Media.FontWeight)500
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#3E4960");
                context.PopParent();
                titleStyle.Setters.Add(setter);
                titleStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontSizeProperty,
                    Value = 18d
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
                var titleFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
                setter.Value = titleFont.ProvideValue(context);
                context.PopParent();
                titleStyle.Setters.Add(setter);
                context.PopParent();
                root.Add(titleStyle);

                var hintStyle = new global::Avalonia.Styling.Style();
                context.PushParent(hintStyle);
                hintStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBlock)), "LoginHint");
                hintStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontWeightProperty,
                    Value = (global::Avalonia.Media.FontWeight)400
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#79899D");
                context.PopParent();
                hintStyle.Setters.Add(setter);
                hintStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontSizeProperty,
                    Value = 16d
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
                var hintFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
                setter.Value = hintFont.ProvideValue(context);
                context.PopParent();
                hintStyle.Setters.Add(setter);
                context.PopParent();
                root.Add(hintStyle);

                var loginBoxFontStyle = new global::Avalonia.Styling.Style();
                context.PushParent(loginBoxFontStyle);
                loginBoxFontStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBox)), "LoginBox");
                loginBoxFontStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty,
                    Value = (global::Avalonia.Media.FontWeight)400
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#79899D");
                context.PopParent();
                loginBoxFontStyle.Setters.Add(setter);
                loginBoxFontStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty,
                    Value = 16d
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty;
                var loginBoxFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
                setter.Value = loginBoxFont.ProvideValue(context);
                context.PopParent();
                loginBoxFontStyle.Setters.Add(setter);
                context.PopParent();
                root.Add(loginBoxFontStyle);

                var loginBoxStyle = new global::Avalonia.Styling.Style();
                context.PushParent(loginBoxStyle);
                loginBoxStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBox)), "LoginBox");
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#3E4960");
                context.PopParent();
                loginBoxStyle.Setters.Add(setter);
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#D5DBE0");
                context.PopParent();
                loginBoxStyle.Setters.Add(setter);
                loginBoxStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty,
                    Value = 13d
                });
                loginBoxStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty,
                    Value = new global::Avalonia.Thickness(1.0, 1.0, 1.0, 1.0)
                });
                loginBoxStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty,
                    Value = new global::Avalonia.CornerRadius(3.0, 3.0, 3.0, 3.0)
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("White");
                context.PopParent();
                loginBoxStyle.Setters.Add(setter);
                context.PopParent();
                root.Add(loginBoxStyle);

                var loginBoxTextStyle = new global::Avalonia.Styling.Style { Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBox)), "LoginBox")), typeof(global::Avalonia.Controls.TextBlock)) };
                loginBoxTextStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontSizeProperty,
                    Value = 13d
                });
                root.Add(loginBoxTextStyle);

                var passwordBoxStyle = new global::Avalonia.Styling.Style();
                context.PushParent(passwordBoxStyle);
                passwordBoxStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBox)), "PasswordBox");
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#3E4960");
                context.PopParent();
                passwordBoxStyle.Setters.Add(setter);
                passwordBoxStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty,
                    Value = 13d
                });
                context.PopParent();
                root.Add(passwordBoxStyle);

                var passwordBoxTextStyle = new global::Avalonia.Styling.Style { Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBox)), "PasswordBox")), typeof(global::Avalonia.Controls.TextBlock)) };
                passwordBoxTextStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontSizeProperty,
                    Value = 13d
                });
                root.Add(passwordBoxTextStyle);

                var passwordBorderStyle = new global::Avalonia.Styling.Style();
                context.PushParent(passwordBorderStyle);
                passwordBorderStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.Border)), "PasswordBorder");
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#D5DBE0");
                context.PopParent();
                passwordBorderStyle.Setters.Add(setter);
                passwordBorderStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Border.BorderThicknessProperty,
                    Value = new global::Avalonia.Thickness(1.0, 1.0, 1.0, 1.0)
                });
                passwordBorderStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Border.CornerRadiusProperty,
                    Value = new global::Avalonia.CornerRadius(3.0, 3.0, 3.0, 3.0)
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("White");
                context.PopParent();
                passwordBorderStyle.Setters.Add(setter);
                context.PopParent();
                root.Add(passwordBorderStyle);

                var forgotPasswordStyle = new global::Avalonia.Styling.Style();
                context.PushParent(forgotPasswordStyle);
                forgotPasswordStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.TextBlock)), "ForgotPassword");
                forgotPasswordStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontWeightProperty,
                    Value = (global::Avalonia.Media.FontWeight)400
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("#2AA7FF");
                context.PopParent();
                forgotPasswordStyle.Setters.Add(setter);
                forgotPasswordStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.FontSizeProperty,
                    Value = 13d
                });
                forgotPasswordStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Input.InputElement.CursorProperty,
                    Value = new global::Avalonia.Input.Cursor(global::Avalonia.Input.StandardCursorType.Hand)
                });
                forgotPasswordStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.TextBlock.TextDecorationsProperty,
                    Value = global::Avalonia.Media.TextDecorationCollection.Parse("Underline")
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.TextBlock.FontFamilyProperty;
                var forgotPasswordFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
                setter.Value = forgotPasswordFont.ProvideValue(context);
                context.PopParent();
                forgotPasswordStyle.Setters.Add(setter);
                context.PopParent();
                root.Add(forgotPasswordStyle);

                var signInButtonStyle = new global::Avalonia.Styling.Style();
                context.PushParent(signInButtonStyle);
                signInButtonStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType((global::Avalonia.Styling.Selector)null, typeof(global::Avalonia.Controls.Button)), "SignInButton");
                signInButtonStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty,
                    Value = 14d
                });
                signInButtonStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Layout.Layoutable.HeightProperty,
                    Value = 30d
                });
                signInButtonStyle.Setters.Add(new global::Avalonia.Styling.Setter
                {
                    Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty,
                    Value = (global::Avalonia.Media.FontWeight)700
                });
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                setter.Value = global::Avalonia.Media.Brush.Parse("White");
                context.PopParent();
                signInButtonStyle.Setters.Add(setter);
                setter = new global::Avalonia.Styling.Setter();
                context.PushParent(setter);
                setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty;
                var signInButtonFont = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("RobotoRegular");
                setter.Value = signInButtonFont.ProvideValue(context);
                context.PopParent();
                signInButtonStyle.Setters.Add(setter);
                context.PopParent();
                root.Add(signInButtonStyle);

                context.PopParent();
                if ((object)root is global::Avalonia.StyledElement styledElement)
                    global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
                context.AvaloniaNameScope.Complete();
            }
        }

        public static global::Avalonia.Styling.Styles CreateLoginStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            PopulateLoginStyles(serviceProvider, styles);
            return styles;
        }
    }
}
