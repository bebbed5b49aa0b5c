using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Media.Transformation;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ButtonTemplate
    {
        private partial class ButtonTemplateClosure
        {
            public static unsafe object BuildPrimaryButtonTheme(IServiceProvider provider)
            {
                var context = CreateContext(provider);
                var theme = new ControlTheme();
                context.PushParent(theme);
                theme.TargetType = typeof(Button);

                var hoverLayerStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":pointerover").Template().OfType(typeof(Border)).Name("HoverLayer"),
                };
                hoverLayerStyle.Add(new Setter(Visual.OpacityProperty, 1d));
                theme.Children.Add(hoverLayerStyle);

                var pressLayerStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":pressed").Template().OfType(typeof(Border)).Name("PressLayer"),
                };
                pressLayerStyle.Add(new Setter(Visual.OpacityProperty, 1d));
                theme.Children.Add(pressLayerStyle);

                var pressHostStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":pressed").Template().OfType(typeof(Grid)).Name("PressHost"),
                };
                pressHostStyle.Add(new Setter(Visual.RenderTransformProperty, TransformOperations.Parse("translate(0px, 1px)")));
                theme.Children.Add(pressHostStyle);

                var focusRingStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":focus-visible").Template().OfType(typeof(Border)).Name("FocusRing"),
                };
                focusRingStyle.Add(new Setter(Visual.IsVisibleProperty, true));
                theme.Children.Add(focusRingStyle);

                var disabledStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":disabled"),
                };
                disabledStyle.Add(new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Arrow)));
                disabledStyle.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("Brush.TextSecondary")));
                theme.Children.Add(disabledStyle);

                var disabledSurfaceStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":disabled").Template().OfType(typeof(Border)).Name("ButtonSurface"),
                };
                disabledSurfaceStyle.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Border")));
                disabledSurfaceStyle.Add(new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("Brush.BorderStrong")));
                theme.Children.Add(disabledSurfaceStyle);

                var disabledHoverLayerStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":disabled").Template().OfType(typeof(Border)).Name("HoverLayer"),
                };
                disabledHoverLayerStyle.Add(new Setter(Visual.IsVisibleProperty, false));
                theme.Children.Add(disabledHoverLayerStyle);

                var disabledPressLayerStyle = new Style
                {
                    Selector = Selectors.Nesting(null).Class(":disabled").Template().OfType(typeof(Border)).Name("PressLayer"),
                };
                disabledPressLayerStyle.Add(new Setter(Visual.IsVisibleProperty, false));
                theme.Children.Add(disabledPressLayerStyle);

                theme.Add(new Setter(Layoutable.HeightProperty, new DynamicResourceExtension("Size.PrimaryButton")));
                theme.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));
                theme.Add(new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Center));
                theme.Add(new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center));
                theme.Add(new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("Brush.AccentText")));
                theme.Add(new Setter(TemplatedControl.ForegroundProperty, new ImmutableSolidColorBrush(Colors.White)));
                theme.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("Brush.AccentText")));
                theme.Add(new Setter(TemplatedControl.BorderThicknessProperty, new DynamicResourceExtension("Thickness.Hairline")));
                theme.Add(new Setter(TemplatedControl.FontFamilyProperty, new DynamicResourceExtension("Font.Family")));
                theme.Add(new Setter(TemplatedControl.FontSizeProperty, new DynamicResourceExtension("Font.SizeBody")));
                theme.Add(new Setter(TemplatedControl.FontWeightProperty, FontWeight.Medium));
                theme.Add(new Setter(TemplatedControl.PaddingProperty, new DynamicResourceExtension("Thickness.ButtonPadding")));
                theme.Add(new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)));

                var template = new ControlTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((nint)(delegate*<IServiceProvider, object>)&BuildPrimaryButtonTemplate, context),
                };
                theme.Add(new Setter(TemplatedControl.TemplateProperty, template));

                context.PopParent();
                return theme;
            }
        }
    }
}
