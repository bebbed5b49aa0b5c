/*
 * Builds, in code, a control theme that turns a ContentControl into a two-option sliding selector:
 * a pill-shaped track, a thumb border and two radio buttons stacked in one grid. The theme's
 * template delegate calls BuildModeTrackTemplate with a small service container that carries the
 * template's name scope, so the named parts can be registered. Most visual values are dynamic
 * resources bound at template priority through BindResource. Each radio button two-way binds its
 * checked state to a boolean path on the DataContext. While the control carries the "global"
 * class, a nested style moves the thumb 176 pixels to the right.
 */
using System;
using System.ComponentModel.Design;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media.Transformation;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ButtonTemplate
    {
        private partial class SegmentedControlBuilders
        {
            public static object BuildModeSelectorTheme(IServiceProvider serviceProvider)
            {
                var theme = new ControlTheme { TargetType = typeof(ContentControl) };

                // Matches the Border named ModeThumb inside the template of the themed control,
                // but only while that control has the "global" class.
                var globalStyle = new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), "global")), typeof(Border)), "ModeThumb")
                };
                // Pairs with the translate(0px, 0px) default that the template sets on the thumb;
                // the slide transition on the thumb animates the change in both directions.
                globalStyle.Setters.Add(new Setter(Visual.RenderTransformProperty, TransformOperations.Parse("translate(176px, 0px)")));
                theme.Children.Add(globalStyle);

                // Dynamic resources are looked up from the control's resources and follow later
                // changes to those keys.
                theme.Setters.Add(new Setter(Layoutable.WidthProperty, new DynamicResourceExtension("Size.ContentWidth")));
                theme.Setters.Add(new Setter(Layoutable.HeightProperty, new DynamicResourceExtension("Size.ModeTrackHeight")));
                theme.Setters.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center));
                theme.Setters.Add(new Setter(InputElement.FocusableProperty, false));
                theme.Setters.Add(new Setter(
                    TemplatedControl.TemplateProperty,
                    new FuncControlTemplate((_, scope) => (Control)BuildModeTrackTemplate(CreateTemplateServices(scope)))));

                return theme;
            }

            public static object BuildModeTrackTemplate(IServiceProvider serviceProvider)
            {
                // A null provider or a provider without a name scope leaves this null, and the ?.
                // calls below then skip registration.
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;
                // With no rows or columns, all three children share one cell and draw in the order
                // they are added: track, then thumb, then buttons on top.
                var root = new Grid();

                var track = new Border { Name = "ModeTrack" };
                nameScope?.Register("ModeTrack", track);
                BindResource(track, Border.CornerRadiusProperty, "Radius.Pill");
                BindResource(track, Border.BackgroundProperty, "Brush.SurfaceSunken");
                BindResource(track, Border.BorderBrushProperty, "Brush.Border");
                BindResource(track, Border.BorderThicknessProperty, "Thickness.Hairline");
                root.Children.Add(track);

                var thumb = new Border { Name = "ModeThumb" };
                nameScope?.Register("ModeThumb", thumb);
                BindResource(thumb, Layoutable.WidthProperty, "Size.ModeThumbWidth");
                BindResource(thumb, Layoutable.HeightProperty, "Size.ModeThumbHeight");
                // Left alignment makes the translate offsets count from the track's left edge.
                thumb.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left, BindingPriority.Template);
                BindResource(thumb, Layoutable.MarginProperty, "Thickness.ModeThumbInset");
                BindResource(thumb, Border.CornerRadiusProperty, "Radius.ModeThumb");
                BindResource(thumb, Border.BackgroundProperty, "Brush.Surface");
                BindResource(thumb, Border.BorderBrushProperty, "Brush.Border");
                BindResource(thumb, Border.BorderThicknessProperty, "Thickness.Hairline");
                BindResource(thumb, Visual.EffectProperty, "Shadow.Contact");
                thumb.SetValue(Visual.RenderTransformProperty, TransformOperations.Parse("translate(0px, 0px)"), BindingPriority.Template);
                // The thumb never takes pointer input, so it does not intercept clicks meant for
                // the buttons.
                thumb.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

                var slide = new TransformOperationsTransition { Property = Visual.RenderTransformProperty };
                // Duration and easing follow resource changes, bound through the thumb's own
                // resource lookup.
                slide.Bind(TransitionBase.DurationProperty, thumb.GetResourceObservable("Motion.Duration.Slide"));
                slide.Bind(TransitionBase.EasingProperty, thumb.GetResourceObservable("Motion.Ease.Slide"));
                thumb.SetValue(Animatable.TransitionsProperty, new Transitions { slide }, BindingPriority.Template);
                root.Children.Add(thumb);

                var modes = new Grid();
                // Two equal star columns split the width in half; CreateModeButton places the
                // buttons by index 0 and 1.
                modes.ColumnDefinitions.Add(new ColumnDefinition(1d, GridUnitType.Star));
                modes.ColumnDefinitions.Add(new ColumnDefinition(1d, GridUnitType.Star));
                modes.Children.Add(CreateModeButton(0, "智能分流", "IsRuleMode"));
                modes.Children.Add(CreateModeButton(1, "全局代理", "IsGlobalMode"));
                root.Children.Add(modes);

                return root;
            }

            /// <summary>
            /// Places one labelled radio button in the given column and ties its checked state to
            /// the boolean at checkedPath.
            /// </summary>
            private static RadioButton CreateModeButton(int column, string label, string checkedPath)
            {
                var button = new RadioButton();
                button.SetValue(Grid.ColumnProperty, column, BindingPriority.Template);
                // The shared group name keeps the two buttons mutually exclusive: checking one
                // unchecks the other, and that false value flows back through its two-way binding.
                button.SetValue(RadioButton.GroupNameProperty, "ProxyMode", BindingPriority.Template);
                button.SetValue(ContentControl.ContentProperty, label, BindingPriority.Template);
                button.Bind(ToggleButton.IsCheckedProperty, new Binding(checkedPath, BindingMode.TwoWay));
                // Both buttons read the same flag, so they are enabled or disabled together.
                button.Bind(InputElement.IsEnabledProperty, new Binding("IsModeSelectionEnabled"));
                return button;
            }

            /// <summary>
            /// Binds a property to a resource key at template priority, so the value updates
            /// whenever the resource resolved for that key changes.
            /// </summary>
            private static void BindResource(StyledElement target, AvaloniaProperty property, string key)
            {
                target.Bind(property, target.GetResourceObservable(key), BindingPriority.Template);
            }

            /// <summary>
            /// Wraps the name scope in a minimal service provider; a request for any other service
            /// type returns null.
            /// </summary>
            private static IServiceProvider CreateTemplateServices(INameScope scope)
            {
                var services = new ServiceContainer();
                services.AddService(typeof(INameScope), scope);
                return services;
            }
        }
    }
}
