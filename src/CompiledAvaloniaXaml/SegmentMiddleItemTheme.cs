/*
 * Builds a ControlTheme for RadioButton items whose visuals are a stack of layered borders under
 * centred content. BuildSegmentMiddleItemTheme bases the theme on the "SegmentedControlItemStyle"
 * resource, adds two nested styles and sets a template whose content BuildSegmentMiddleLayout
 * builds. Those styles find the template's borders by the names the layout gives them and raise
 * their opacity for the :checked and :pointerover states. Brushes, radii, stroke thickness and
 * fade duration come from resource lookups.
 */
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml;

public partial class ButtonTemplate
{
    private partial class SegmentedControlBuilders
    {
        /// <summary>
        /// Children are added in drawing order (base, hover, selection, stroke, content), so each
        /// later child paints over the earlier ones. Each border is named and registered in the
        /// name scope when one is supplied.
        /// </summary>
        public static object BuildSegmentMiddleLayout(IServiceProvider serviceProvider)
        {
            var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;
            var grid = new Grid();

            // Bottom fill, always visible, painted with the surface brush; the layers above it are
            // transparent until a state style shows them.
            var segmentBase = new Border();
            grid.Children.Add(segmentBase);
            segmentBase.Name = "SegmentBase";
            nameScope?.Register("SegmentBase", segmentBase);
            segmentBase.Bind(Border.BackgroundProperty, segmentBase.GetResourceObservable("Brush.Surface"), BindingPriority.Template);
            segmentBase.Bind(Border.CornerRadiusProperty, segmentBase.GetResourceObservable("Radius.None"), BindingPriority.Template);

            var hoverLayer = new Border();
            grid.Children.Add(hoverLayer);
            hoverLayer.Name = "HoverLayer";
            nameScope?.Register("HoverLayer", hoverLayer);
            hoverLayer.Bind(Border.BackgroundProperty, hoverLayer.GetResourceObservable("Brush.Background"), BindingPriority.Template);
            hoverLayer.Bind(Border.CornerRadiusProperty, hoverLayer.GetResourceObservable("Radius.None"), BindingPriority.Template);
            // Starts hidden. The pointerover style in BuildSegmentMiddleItemTheme raises opacity to 1,
            // and the opacity transition fades the layer in and out instead of switching it.
            hoverLayer.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
            // Hit testing skips this overlay and the other decorative layers, so they never take
            // pointer input.
            hoverLayer.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
            var hoverTransition = new DoubleTransition { Property = Visual.OpacityProperty };
            // No priority is given for this binding, so the resource value applies at the default
            // binding priority.
            hoverTransition.Bind(TransitionBase.DurationProperty, hoverLayer.GetResourceObservable("Motion.Duration.Fast"));
            hoverLayer.SetValue(Animatable.TransitionsProperty, new Transitions { hoverTransition }, BindingPriority.Template);

            var selectionLayer = new Border();
            grid.Children.Add(selectionLayer);
            selectionLayer.Name = "SelectionLayer";
            nameScope?.Register("SelectionLayer", selectionLayer);
            // The fill follows the RadioButton's own Background through the template binding, so
            // setting Background on the control recolours the selected state.
            selectionLayer.Bind(Border.BackgroundProperty, (IBinding)new TemplateBinding(TemplatedControl.BackgroundProperty));
            selectionLayer.Bind(Border.CornerRadiusProperty, selectionLayer.GetResourceObservable("Radius.None"), BindingPriority.Template);
            // Hidden until the :checked style raises it to 1; its transition fades it the same way
            // as the hover layer.
            selectionLayer.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
            selectionLayer.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
            var selectionTransition = new DoubleTransition { Property = Visual.OpacityProperty };
            selectionTransition.Bind(TransitionBase.DurationProperty, selectionLayer.GetResourceObservable("Motion.Duration.Fast"));
            selectionLayer.SetValue(Animatable.TransitionsProperty, new Transitions { selectionTransition }, BindingPriority.Template);

            // Outline drawn above both overlays, so the border stays visible whether the item is
            // selected or hovered; its brush comes from the control's BorderBrush.
            var segmentStroke = new Border();
            grid.Children.Add(segmentStroke);
            segmentStroke.Name = "SegmentStroke";
            nameScope?.Register("SegmentStroke", segmentStroke);
            segmentStroke.Bind(Border.BorderBrushProperty, (IBinding)new TemplateBinding(TemplatedControl.BorderBrushProperty));
            segmentStroke.Bind(Border.BorderThicknessProperty, segmentStroke.GetResourceObservable("Thickness.SegmentMiddle"), BindingPriority.Template);
            segmentStroke.Bind(Border.CornerRadiusProperty, segmentStroke.GetResourceObservable("Radius.None"), BindingPriority.Template);
            segmentStroke.SetValue(Border.BackgroundProperty, new ImmutableSolidColorBrush(Colors.Transparent), BindingPriority.Template);
            segmentStroke.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

            // Added last so the content renders above every layer, centred in the grid.
            var contentPresenter = new ContentPresenter();
            grid.Children.Add(contentPresenter);
            contentPresenter.Bind(ContentPresenter.ContentProperty, (IBinding)new TemplateBinding(ContentControl.ContentProperty));
            contentPresenter.Bind(ContentPresenter.ContentTemplateProperty, (IBinding)new TemplateBinding(ContentControl.ContentTemplateProperty));
            contentPresenter.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
            contentPresenter.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);

            return grid;
        }

        /// <summary>
        /// Returns the theme as object; only the template setter ties it to
        /// BuildSegmentMiddleLayout.
        /// </summary>
        public static object BuildSegmentMiddleItemTheme(IServiceProvider serviceProvider)
        {
            var theme = new ControlTheme
            {
                TargetType = typeof(RadioButton)
            };
            // Resolved once through the service provider when the theme is built, and the base
            // theme's setters and styles apply beneath these.
            theme.BasedOn = (ControlTheme)new StaticResourceExtension("SegmentedControlItemStyle").ProvideValue(serviceProvider);

            // Nested selector: when the RadioButton is :checked, it targets the Border named
            // SelectionLayer inside its template. The opacity of 1 overrides the template-priority
            // 0.
            theme.Children.Add(new Style(x => x.Nesting().Class(":checked").Template().OfType<Border>().Name("SelectionLayer"))
            {
                Setters = { new Setter(Visual.OpacityProperty, 1d) }
            });
            // The Not(:checked) clause keeps the hover layer hidden on a checked item. For
            // example, a checked item under the pointer shows only the selection layer at opacity
            // 1 and the hover layer stays at 0.
            theme.Children.Add(new Style(x => x.Nesting().Class(":pointerover").Not(y => y.Class(":checked")).Template().OfType<Border>().Name("HoverLayer"))
            {
                Setters = { new Setter(Visual.OpacityProperty, 1d) }
            });

            // The template content is built lazily by BuildSegmentMiddleLayout each time a control
            // applies the template, so every segment gets its own tree.
            var template = new ControlTemplate
            {
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(BuildSegmentMiddleLayout, serviceProvider)
            };
            // A theme setter supplies the template, so any RadioButton using this theme gets the
            // layered layout.
            theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, template));

            return theme;
        }
    }
}
