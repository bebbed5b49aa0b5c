/*
 * Builds a button's template visual tree in code: a transparent Grid holding a surface border,
 * hover and press overlay borders, the content presenter and a focus ring, added in that order so
 * later children draw over earlier ones. Each element is registered under its name in the supplied
 * name scope, so it can be found by that name. Values arrive either through template bindings to
 * the templated button's own properties or through theme-resource bindings that track changes to
 * the resource.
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
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Media.Transformation;

namespace CompiledAvaloniaXaml;

public partial class ButtonTemplate
{
    private partial class ButtonTemplateClosure
    {
        public static object BuildPrimaryButtonTemplate(IServiceProvider serviceProvider)
        {
            // The provider or name scope may be missing; the tree is still built, just without
            // name registration.
            var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

            // All children share the Grid's single cell, so the overlays stack exactly over the
            // surface.
            var pressHost = new Grid { Name = "PressHost" };
            nameScope?.Register("PressHost", pressHost);
            // A transparent brush, unlike no brush, makes the whole root area receive pointer
            // input.
            pressHost.SetValue(Panel.BackgroundProperty, new ImmutableSolidColorBrush(Colors.Transparent), BindingPriority.Template);
            // A zero translation leaves the layout unchanged.
            pressHost.SetValue(Visual.RenderTransformProperty, TransformOperations.Parse("translate(0px, 0px)"), BindingPriority.Template);

            var buttonSurface = new Border { Name = "ButtonSurface" };
            pressHost.Children.Add(buttonSurface);
            nameScope?.Register("ButtonSurface", buttonSurface);
            BindTemplate(buttonSurface, Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
            BindTemplate(buttonSurface, Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty);
            BindTemplate(buttonSurface, Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty);
            // Resource lookup starts at the element itself and resolves through its ancestors once
            // it is in the tree.
            BindResource(buttonSurface, Border.CornerRadiusProperty, buttonSurface, "Radius.SM");

            var hoverLayer = new Border { Name = "HoverLayer" };
            pressHost.Children.Add(hoverLayer);
            nameScope?.Register("HoverLayer", hoverLayer);
            BindResource(hoverLayer, Border.BackgroundProperty, hoverLayer, "Brush.AccentHover");
            BindResource(hoverLayer, Border.CornerRadiusProperty, hoverLayer, "Radius.SM");
            // The overlay starts fully transparent and ignores hit testing, so pointer input falls
            // through to the root.
            hoverLayer.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
            hoverLayer.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
            var transitions = new Transitions();
            var opacityTransition = new DoubleTransition { Property = Visual.OpacityProperty };
            // The transition is not a resource host, so its duration is looked up through the
            // hover layer.
            BindResource(opacityTransition, TransitionBase.DurationProperty, hoverLayer, "Motion.Duration.Fast");
            transitions.Add(opacityTransition);
            hoverLayer.SetValue(Animatable.TransitionsProperty, transitions, BindingPriority.Template);

            var pressLayer = new Border { Name = "PressLayer" };
            pressHost.Children.Add(pressLayer);
            nameScope?.Register("PressLayer", pressLayer);
            BindResource(pressLayer, Border.BackgroundProperty, pressLayer, "Brush.AccentPressed");
            BindResource(pressLayer, Border.CornerRadiusProperty, pressLayer, "Radius.SM");
            // Unlike the hover layer, no transition is attached, so opacity changes here take
            // effect at once.
            pressLayer.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
            pressLayer.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

            var contentPresenter = new ContentPresenter { Name = "PART_ContentPresenter" };
            pressHost.Children.Add(contentPresenter);
            nameScope?.Register("PART_ContentPresenter", contentPresenter);
            BindTemplate(contentPresenter, ContentPresenter.ContentProperty, ContentControl.ContentProperty);
            BindTemplate(contentPresenter, ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty);
            BindTemplate(contentPresenter, ContentPresenter.ForegroundProperty, TemplatedControl.ForegroundProperty);
            // The button's Padding becomes the presenter's Margin, insetting only the content
            // while the overlays still fill the whole area.
            BindTemplate(contentPresenter, Layoutable.MarginProperty, TemplatedControl.PaddingProperty);
            contentPresenter.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
            contentPresenter.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
            // Lets the presenter handle access-key marking in text content.
            contentPresenter.SetValue(ContentPresenter.RecognizesAccessKeyProperty, true, BindingPriority.Template);

            var focusRing = new Border { Name = "FocusRing" };
            pressHost.Children.Add(focusRing);
            nameScope?.Register("FocusRing", focusRing);
            BindResource(focusRing, Border.BorderBrushProperty, focusRing, "Alias.FocusRingBrush");
            BindResource(focusRing, Border.BorderThicknessProperty, focusRing, "Thickness.Hairline");
            BindResource(focusRing, Border.CornerRadiusProperty, focusRing, "Radius.SM");
            // A margin equal to the border thickness insets the ring from the root's edge.
            BindResource(focusRing, Layoutable.MarginProperty, focusRing, "Thickness.Hairline");
            // Hidden by default.
            focusRing.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);
            focusRing.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

            // The Grid root is the template's result.
            return pressHost;
        }

        private static void BindTemplate(AvaloniaObject target, AvaloniaProperty property, AvaloniaProperty source)
        {
            // The value follows the templated parent's source property.
            target.Bind(property, (IBinding)new TemplateBinding(source));
        }

        private static void BindResource(AvaloniaObject target, AvaloniaProperty property, IResourceHost anchor, string key)
        {
            // The observable supplies the resource's current value and later changes, applied at
            // template priority.
            target.Bind(property, anchor.GetResourceObservable(key), BindingPriority.Template);
        }
    }
}
