/*
 * Builds a control theme that draws a ProgressBar as a square circular spinner rather than a bar.
 * BuildProgressBarTheme sets the size from a resource, turns focus off, installs a template and
 * adds a style that spins the template's root grid. The template's content is
 * BuildSpinnerTemplate, passed by function pointer, and it builds a grid holding a hidden
 * indicator, a ring-shaped track and an arc. Both methods push each object they build onto the
 * shared context and pop it again once it is done, so the pushes and pops must stay balanced and
 * in order.
 */
#pragma warning disable 1591
#pragma warning disable 0114
#pragma warning disable 0108

namespace CompiledAvaloniaXaml
{
    public partial class ButtonTemplate
    {
        private partial class ButtonThemeFactory
        {
            public static unsafe object BuildProgressBarTheme(global::System.IServiceProvider provider)
            {
                var context = CreateContext(provider);
                var theme = new global::Avalonia.Styling.ControlTheme();
                // The theme stays pushed as the outermost parent until the pop just before the
                // return, so every nested setter and style is built with the theme above it.
                context.PushParent(theme);
                theme.TargetType = typeof(global::Avalonia.Controls.ProgressBar);

                var widthSetter = new global::Avalonia.Styling.Setter();
                context.PushParent(widthSetter);
                widthSetter.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
                // Width and height resolve the same Size.Spinner resource, so the spinner is
                // always square and follows that resource when it changes.
                widthSetter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("Size.Spinner").ProvideValue(context);
                context.PopParent();
                theme.Add(widthSetter);

                var heightSetter = new global::Avalonia.Styling.Setter();
                context.PushParent(heightSetter);
                heightSetter.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
                heightSetter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("Size.Spinner").ProvideValue(context);
                context.PopParent();
                theme.Add(heightSetter);

                // This setter gets no push or pop because its value is a plain constant with no
                // markup extension that would read the context.
                theme.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Input.InputElement.FocusableProperty, Value = false });

                var templateSetter = new global::Avalonia.Styling.Setter();
                context.PushParent(templateSetter);
                templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                var template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                context.PushParent(template);
                template.TargetType = typeof(global::Avalonia.Controls.ProgressBar);
                // The content is a deferred factory, so BuildSpinnerTemplate runs when the
                // template is applied rather than here. The method's address is cast to nint for
                // the helper, which requires BuildSpinnerTemplate to keep the
                // IServiceProvider-to-object signature.
                template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>(
                    (nint)(delegate*<global::System.IServiceProvider, object>)&BuildSpinnerTemplate, context);
                context.PopParent();
                templateSetter.Value = template;
                context.PopParent();
                theme.Add(templateSetter);

                var spinStyle = new global::Avalonia.Styling.Style();
                context.PushParent(spinStyle);
                // Reading from the inside out, this matches the Grid named SpinnerRoot inside the
                // template of the themed control, but only while that control lacks the "still"
                // class. Adding "still" therefore stops the rotation without touching the
                // template.
                spinStyle.Selector = global::Avalonia.Styling.Selectors.Name(
                    global::Avalonia.Styling.Selectors.OfType(
                        global::Avalonia.Styling.Selectors.Template(
                            global::Avalonia.Styling.Selectors.Not(
                                global::Avalonia.Styling.Selectors.Nesting(null),
                                global::Avalonia.Styling.Selectors.Class(null, "still"))),
                        typeof(global::Avalonia.Controls.Grid)),
                    "SpinnerRoot");
                var spin = new global::Avalonia.Animation.Animation();
                context.PushParent(spin);
                // The animation is not in the visual tree, so it takes its timing from the
                // application's resources.
                spin.Bind(global::Avalonia.Animation.Animation.DurationProperty, global::Avalonia.Controls.ResourceNodeExtensions.GetResourceObservable(global::Avalonia.Application.Current!, "Motion.Duration.SpinnerCycle"));
                // With infinite iterations and key frames at cues 0 and 1, the angle runs from 0
                // to 360 and starts over, so the motion stays continuous because 360 and 0 give
                // the same pose.
                spin.IterationCount = global::Avalonia.Animation.IterationCount.Infinite;
                // One full turn of the spinner each cycle.
                foreach (var (cue, angle) in new[] { (0d, 0d), (1d, 360d) })
                {
                    var frame = new global::Avalonia.Animation.KeyFrame { Cue = new global::Avalonia.Animation.Cue(cue) };
                    frame.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Media.RotateTransform.AngleProperty, angle));
                    spin.Children.Add(frame);
                }
                context.PopParent();
                spinStyle.Animations.Add(spin);
                context.PopParent();
                theme.Add(spinStyle);

                context.PopParent();
                return theme;
            }

            public static object BuildSpinnerTemplate(global::System.IServiceProvider provider)
            {
                var context = CreateContext(provider);
                var spinnerRoot = new global::Avalonia.Controls.Grid();
                // The grid is set as the intermediate root before anything else, so the name
                // registrations and resource lookups below all refer to this template instance.
                context.IntermediateRoot = spinnerRoot;
                spinnerRoot.BeginInit();
                context.PushParent(spinnerRoot);
                spinnerRoot.Name = "SpinnerRoot";
                // The registered name is what the theme's #SpinnerRoot selector matches, so
                // renaming it here silently turns off the spin animation.
                context.AvaloniaNameScope.Register("SpinnerRoot", spinnerRoot);
                // A relative origin of (0.5, 0.5) puts the rotation pivot at the grid's centre, so
                // the arc turns in place instead of swinging around the top-left corner.
                spinnerRoot.SetValue(global::Avalonia.Visual.RenderTransformOriginProperty, new global::Avalonia.RelativePoint(0.5, 0.5, global::Avalonia.RelativeUnit.Relative), global::Avalonia.Data.BindingPriority.Template);

                var indicator = new global::Avalonia.Controls.Border();
                indicator.BeginInit();
                // The indicator keeps the part name a ProgressBar looks up, but it is given zero
                // size and hidden at template priority, so it takes up no space and draws nothing.
                spinnerRoot.Children.Add(indicator);
                indicator.Name = "PART_Indicator";
                context.AvaloniaNameScope.Register("PART_Indicator", indicator);
                indicator.SetValue(global::Avalonia.Layout.Layoutable.WidthProperty, 0d, global::Avalonia.Data.BindingPriority.Template);
                indicator.SetValue(global::Avalonia.Layout.Layoutable.HeightProperty, 0d, global::Avalonia.Data.BindingPriority.Template);
                indicator.SetValue(global::Avalonia.Visual.IsVisibleProperty, false, global::Avalonia.Data.BindingPriority.Template);
                indicator.EndInit();

                var track = new global::Avalonia.Controls.Shapes.Ellipse();
                track.BeginInit();
                spinnerRoot.Children.Add(track);
                context.PushParent(track);
                // The target property is set just before each ProvideValue so the extension knows
                // which property it feeds, and then cleared to null so a later value cannot see a
                // stale target.
                context.ProvideTargetProperty = global::Avalonia.Controls.Shapes.Shape.StrokeProperty;
                var trackStroke = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("Brush.BorderStrong").ProvideValue(context);
                context.ProvideTargetProperty = null;
                // Binding rather than assigning keeps the track stroke live, so it changes when
                // the Brush.BorderStrong resource changes.
                track.Bind(global::Avalonia.Controls.Shapes.Shape.StrokeProperty, trackStroke);
                context.ProvideTargetProperty = global::Avalonia.Controls.Shapes.Shape.StrokeThicknessProperty;
                var trackThickness = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("Stroke.Spinner").ProvideValue(context);
                context.ProvideTargetProperty = null;
                track.Bind(global::Avalonia.Controls.Shapes.Shape.StrokeThicknessProperty, trackThickness);
                context.PopParent();
                track.EndInit();

                var arc = new global::Avalonia.Controls.Shapes.Path();
                arc.BeginInit();
                spinnerRoot.Children.Add(arc);
                context.PushParent(arc);
                context.ProvideTargetProperty = global::Avalonia.Controls.Shapes.Path.DataProperty;
                // The arc's shape comes from the Geometry.SpinnerArc resource. The spin animation
                // only rotates the grid and never changes this geometry.
                var arcData = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("Geometry.SpinnerArc").ProvideValue(context);
                context.ProvideTargetProperty = null;
                arc.Bind(global::Avalonia.Controls.Shapes.Path.DataProperty, arcData);
                context.ProvideTargetProperty = global::Avalonia.Controls.Shapes.Shape.StrokeProperty;
                var arcStroke = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("Brush.Connecting").ProvideValue(context);
                context.ProvideTargetProperty = null;
                arc.Bind(global::Avalonia.Controls.Shapes.Shape.StrokeProperty, arcStroke);
                context.ProvideTargetProperty = global::Avalonia.Controls.Shapes.Shape.StrokeThicknessProperty;
                // The track and the arc both take their thickness from Stroke.Spinner, so the arc
                // always lies exactly over the track ring.
                var arcThickness = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("Stroke.Spinner").ProvideValue(context);
                context.ProvideTargetProperty = null;
                arc.Bind(global::Avalonia.Controls.Shapes.Shape.StrokeThicknessProperty, arcThickness);
                // Round line caps soften both ends of the open arc. This value is set at template
                // priority, so a style can override it.
                arc.SetValue(global::Avalonia.Controls.Shapes.Shape.StrokeLineCapProperty, global::Avalonia.Media.PenLineCap.Round, global::Avalonia.Data.BindingPriority.Template);
                context.PopParent();
                arc.EndInit();

                context.PopParent();
                // EndInit is called last, after all three children are built, so the grid finishes
                // initialising only once its whole subtree is ready.
                spinnerRoot.EndInit();
                return spinnerRoot;
            }
        }
    }
}
#pragma warning restore 1591
