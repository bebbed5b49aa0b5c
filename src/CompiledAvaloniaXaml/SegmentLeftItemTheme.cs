/*
 * Builds the control theme and visual tree for the left-hand item of a segmented control, styled
 * as a RadioButton. BuildSegmentLeftItemTheme creates a theme that inherits a shared item style
 * and installs a template factory. Each time the template is applied, that factory calls
 * BuildSegmentLeftLayout with a TemplateServices wrapper, so the built elements register in that
 * template's name scope. The theme's state styles find the fade layers by name and raise their
 * opacity, and each layer's opacity transition animates the change.
 */
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class ButtonTemplate
    {
        private partial class SegmentedControlBuilders
        {
            /// <summary>
            /// Grid children draw in insertion order, so the stack is base, hover, selection,
            /// stroke, then content on top. A null provider, or one without an INameScope, skips
            /// every registration but still builds the tree.
            /// </summary>
            public static object BuildSegmentLeftLayout(IServiceProvider? serviceProvider)
            {
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;
                var root = new Grid();

                var segmentBase = new Border { Name = "SegmentBase" };
                root.Children.Add(segmentBase);
                // Registering the name makes the element reachable by name through the template's
                // name scope.
                nameScope?.Register("SegmentBase", segmentBase);
                segmentBase.Bind(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Surface"));
                segmentBase.Bind(Border.CornerRadiusProperty, new DynamicResourceExtension("Radius.MD.Left"));

                var hoverLayer = CreateFadeLayer("HoverLayer");
                root.Children.Add(hoverLayer);
                nameScope?.Register("HoverLayer", hoverLayer);
                hoverLayer.Bind(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Background"));

                var selectionLayer = CreateFadeLayer("SelectionLayer");
                root.Children.Add(selectionLayer);
                nameScope?.Register("SelectionLayer", selectionLayer);
                // The checked fill uses the control's own Background, so the fill colour is set on
                // the RadioButton rather than here.
                selectionLayer.Bind(Border.BackgroundProperty, (IBinding)new TemplateBinding(TemplatedControl.BackgroundProperty));

                var segmentStroke = new Border { Name = "SegmentStroke" };
                root.Children.Add(segmentStroke);
                nameScope?.Register("SegmentStroke", segmentStroke);
                segmentStroke.Bind(Border.BorderBrushProperty, (IBinding)new TemplateBinding(TemplatedControl.BorderBrushProperty));
                segmentStroke.Bind(Border.BorderThicknessProperty, new DynamicResourceExtension("Thickness.SegmentLeft"));
                segmentStroke.Bind(Border.CornerRadiusProperty, new DynamicResourceExtension("Radius.MD.Left"));
                // The stroke sits above both fill layers. A transparent background keeps those
                // layers visible through it.
                segmentStroke.SetValue(Border.BackgroundProperty, new ImmutableSolidColorBrush(Colors.Transparent), BindingPriority.Template);
                // Turning off hit testing keeps this full-size overlay from taking pointer hits.
                segmentStroke.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

                // Added last, so the content draws above every fill and the stroke.
                var presenter = new ContentPresenter();
                root.Children.Add(presenter);
                presenter.Bind(ContentPresenter.ContentProperty, (IBinding)new TemplateBinding(ContentControl.ContentProperty));
                presenter.Bind(ContentPresenter.ContentTemplateProperty, (IBinding)new TemplateBinding(ContentControl.ContentTemplateProperty));
                presenter.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                presenter.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);

                return root;
            }

            /// <summary>
            /// Builds one overlay that rests at opacity 0 and takes no pointer hits. The theme's
            /// state styles raise its opacity to 1, and the opacity transition turns that jump into
            /// a fade.
            /// </summary>
            private static Border CreateFadeLayer(string name)
            {
                var layer = new Border { Name = name };
                layer.Bind(Border.CornerRadiusProperty, new DynamicResourceExtension("Radius.MD.Left"));
                layer.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
                layer.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

                var fade = new DoubleTransition { Property = Visual.OpacityProperty };
                // The duration follows the resource observable, so it tracks that resource as it
                // resolves or changes.
                fade.Bind(TransitionBase.DurationProperty, layer.GetResourceObservable("Motion.Duration.Fast"));
                layer.SetValue(Animatable.TransitionsProperty, new Transitions { fade }, BindingPriority.Template);

                return layer;
            }

            /// <summary>
            /// Requires a provider that can resolve the static resource used for BasedOn.
            /// </summary>
            public static object BuildSegmentLeftItemTheme(IServiceProvider serviceProvider)
            {
                var theme = new ControlTheme(typeof(RadioButton));
                // Resolved once when the theme is built, so a missing resource fails here rather
                // than at render time.
                theme.BasedOn = (ControlTheme?)new StaticResourceExtension("SegmentedControlItemStyle").ProvideValue(serviceProvider);

                // Matches the Border named SelectionLayer inside the template only while the
                // RadioButton has :checked.
                var checkedStyle = new Style(x => x.Nesting().Class(":checked").Template().OfType<Border>().Name("SelectionLayer"));
                checkedStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1d));
                theme.Children.Add(checkedStyle);

                // Hover is excluded when checked, so a checked item shows only the selection layer
                // and not both.
                var hoverStyle = new Style(x => x.Nesting().Class(":pointerover").Not(y => y.Class(":checked")).Template().OfType<Border>().Name("HoverLayer"));
                hoverStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1d));
                theme.Children.Add(hoverStyle);

                // The factory runs per templated control and passes that control's name scope to
                // the layout builder.
                theme.Setters.Add(new Setter(
                    TemplatedControl.TemplateProperty,
                    new FuncControlTemplate((control, scope) => (Control)BuildSegmentLeftLayout(new TemplateServices(scope)))));

                return theme;
            }

            /// <summary>
            /// Answers only INameScope requests and returns null for every other service type.
            /// </summary>
            private sealed class TemplateServices : IServiceProvider
            {
                private readonly INameScope _nameScope;

                public TemplateServices(INameScope nameScope)
                {
                    _nameScope = nameScope;
                }

                public object? GetService(Type serviceType)
                {
                    return serviceType == typeof(INameScope) ? _nameScope : null;
                }
            }
        }
    }
}
