/*
 * Builds an Avalonia ControlTheme for ToggleSwitch in code. BuildToggleSwitchTheme gathers the
 * base setters, the styles for the :checked, :disabled and empty-label states, and a
 * ControlTemplate whose factory calls BuildToggleSwitchTemplate. The template builder lays out a
 * two-column grid: the track layers and sliding thumb go in the first column and the label
 * presenter in the second, and each named part is registered in one NameScope. The state styles
 * find those parts by type and name (SwitchTrack, SwitchOnLayer, SwitchThumb, SwitchContent), so
 * the names must match in both methods. Colors, sizes, margins and durations are looked up by
 * resource key rather than fixed here.
 */
namespace CompiledAvaloniaXaml
{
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
    using Avalonia.Markup.Xaml.Templates;
    using Avalonia.Media;
    using Avalonia.Media.Transformation;
    using Avalonia.Styling;

    public partial class ButtonTemplate
    {
        private partial class SegmentedControlBuilders
        {
            /// <summary>
            /// Returns the finished theme as object. The serviceProvider is not read here and is
            /// only captured for the template factory.
            /// </summary>
            public static object BuildToggleSwitchTheme(IServiceProvider serviceProvider)
            {
                ControlTheme theme = new ControlTheme();
                theme.TargetType = typeof(ToggleSwitch);

                // Each state selector starts from the themed ToggleSwitch, requires the
                // pseudo-class, steps into its template, and picks a Border by name. A renamed
                // part in the template simply stops matching, with no error.
                Style checkedTrack = new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), ":checked")), typeof(Border)), "SwitchTrack")
                };
                checkedTrack.Add(new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("Brush.Accent")));
                theme.Children.Add(checkedTrack);

                Style checkedOnLayer = new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), ":checked")), typeof(Border)), "SwitchOnLayer")
                };
                // The template starts the on-layer at opacity 0. This setter raises it to 1 when
                // checked, and the layer's DoubleTransition turns the change into a fade.
                checkedOnLayer.Add(new Setter(Visual.OpacityProperty, 1d));
                theme.Children.Add(checkedOnLayer);

                Style checkedThumb = new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), ":checked")), typeof(Border)), "SwitchThumb")
                };
                // The thumb rests at translate(0px, 0px), so checking moves it 20 px right. This
                // offset is fixed here while the track and thumb sizes come from resources, so the
                // two must be kept in step or the thumb will overshoot or fall short.
                checkedThumb.Add(new Setter(Visual.RenderTransformProperty, TransformOperations.Parse("translate(20px, 0px)")));
                checkedThumb.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Surface")));
                theme.Children.Add(checkedThumb);

                // With no content, the presenter's margin drops to Thickness.None, so an unlabeled
                // switch leaves no gap beside the track.
                Style emptyContent = new Style
                {
                    Selector = Selectors.Class(Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Nesting(null)), typeof(ContentPresenter)), "SwitchContent"), ":empty")
                };
                emptyContent.Add(new Setter(Layoutable.MarginProperty, new DynamicResourceExtension("Thickness.None")));
                theme.Children.Add(emptyContent);

                // Overrides the base Foreground and the Hand cursor from the theme setters below,
                // so a disabled switch shows secondary text and the plain arrow.
                Style disabled = new Style
                {
                    Selector = Selectors.Class(Selectors.Nesting(null), ":disabled")
                };
                disabled.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("Brush.TextSecondary")));
                disabled.Add(new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Arrow)));
                theme.Children.Add(disabled);

                Style disabledTrack = new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), ":disabled")), typeof(Border)), "SwitchTrack")
                };
                disabledTrack.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Background")));
                disabledTrack.Add(new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("Brush.BorderStrong")));
                theme.Children.Add(disabledTrack);

                // A disabled, checked switch matches both its :checked and :disabled styles. The
                // thumb's Background and the track's BorderBrush are set by both, and these
                // disabled styles are added after the checked ones.
                Style disabledOnLayer = new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), ":disabled")), typeof(Border)), "SwitchOnLayer")
                };
                disabledOnLayer.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.Border")));
                theme.Children.Add(disabledOnLayer);

                Style disabledThumb = new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), ":disabled")), typeof(Border)), "SwitchThumb")
                };
                disabledThumb.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Brush.BorderStrong")));
                theme.Children.Add(disabledThumb);

                // Base setters, in effect when no state style replaces them.
                // VerticalContentAlignment reaches the label through the template binding at the
                // end of the template.
                theme.Add(new Setter(TemplatedControl.FontFamilyProperty, new DynamicResourceExtension("Font.Family")));
                theme.Add(new Setter(TemplatedControl.FontSizeProperty, new DynamicResourceExtension("Font.SizeBody")));
                theme.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("Brush.TextPrimary")));
                theme.Add(new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center));
                theme.Add(new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)));

                ControlTemplate template = new ControlTemplate();
                // The template content is a factory, so each ToggleSwitch instance gets its own
                // visual tree, built by BuildToggleSwitchTemplate with the outer service provider.
                template.Content = (Func<IServiceProvider, object>)(_ => BuildToggleSwitchTemplate(serviceProvider));
                theme.Add(new Setter(TemplatedControl.TemplateProperty, template));

                return theme;
            }

            /// <summary>
            /// Builds the ToggleSwitch template: the track with its on-layer and sliding thumb, and
            /// the label beside it. ControlTemplate.Build takes the parts with their name scope.
            /// </summary>
            public static object BuildToggleSwitchTemplate(IServiceProvider serviceProvider)
            {
                var nameScope = new NameScope();
                // Column 0 ("Auto") sizes to the switch knob and column 1 ("*") gives the label
                // the rest of the width.
                var root = new Grid { ColumnDefinitions = new ColumnDefinitions("Auto,*") };
                // A transparent fill makes the label's side of the switch clickable too.
                root.SetValue(Panel.BackgroundProperty, Brushes.Transparent, BindingPriority.Template);

                // Names a part, registers it in the shared nameScope, and adds it to the host's
                // children in call order. That order sets the drawing order, so later parts paint
                // over earlier ones in the same cell.
                T Part<T>(Panel host, T part, string name) where T : Control
                {
                    part.Name = name;
                    nameScope.Register(name, part);
                    host.Children.Add(part);
                    return part;
                }

                // ToggleSwitch requires these two panels; the thumb slides by the checked style, so
                // the knob panels take no pointer input and a press anywhere toggles the switch.
                var knob = Part(root, new Grid(), "PART_SwitchKnob");

                // Both track layers use the same size and corner resources and sit in the same
                // knob cell, differing only in fill. The on-layer is created second and so covers
                // the track exactly.
                Border TrackLayer(string name, string fill)
                {
                    var layer = Part(knob, new Border(), name);
                    BindResource(layer, Layoutable.WidthProperty, "Size.SwitchTrackWidth");
                    BindResource(layer, Layoutable.HeightProperty, "Size.SwitchTrackHeight");
                    BindResource(layer, Border.CornerRadiusProperty, "Radius.SwitchTrackInner");
                    BindResource(layer, Border.BackgroundProperty, fill);
                    layer.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                    return layer;
                }

                // Only the base track gets a border, whose brush the :checked and :disabled styles
                // replace.
                var track = TrackLayer("SwitchTrack", "Brush.SurfaceSunken");
                BindResource(track, Border.BorderBrushProperty, "Brush.BorderStrong");
                BindResource(track, Border.BorderThicknessProperty, "Thickness.Hairline");

                var onLayer = TrackLayer("SwitchOnLayer", "Brush.Accent");
                // Hidden until checked. It takes no hit testing, so pointer input is left to the
                // track and knob beneath.
                onLayer.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
                onLayer.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                var fade = new DoubleTransition { Property = Visual.OpacityProperty };
                // The duration is bound to the resource's observable rather than read once, so a
                // change to Motion.Duration.Fast reaches the fade.
                fade.Bind(TransitionBase.DurationProperty, onLayer.GetResourceObservable("Motion.Duration.Fast"));
                onLayer.SetValue(Animatable.TransitionsProperty, new Transitions { fade }, BindingPriority.Template);

                // Holds the thumb above both track layers, since it is added to the knob grid
                // after them.
                var movingKnobs = Part(knob, new Panel(), "PART_MovingKnobs");
                movingKnobs.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                var thumb = Part(movingKnobs, new Border(), "SwitchThumb");
                BindResource(thumb, Layoutable.WidthProperty, "Size.SwitchThumb");
                BindResource(thumb, Layoutable.HeightProperty, "Size.SwitchThumb");
                BindResource(thumb, Border.CornerRadiusProperty, "Radius.SwitchThumb");
                // The left margin insets the thumb from the track's left edge, and the checked
                // translation counts from that point.
                BindResource(thumb, Layoutable.MarginProperty, "Thickness.SwitchThumbLeft");
                BindResource(thumb, Border.BackgroundProperty, "Brush.TextSecondary");
                thumb.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left, BindingPriority.Template);
                thumb.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                thumb.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                // The thumb starts untranslated so the checked style's translation slides it.
                thumb.SetValue(Visual.RenderTransformProperty, TransformOperations.Parse("translate(0px, 0px)"), BindingPriority.Template);
                // Animates RenderTransform between the untranslated start and the checked style's
                // 20px offset. Its duration and easing follow resources the same way the fade
                // does.
                var slide = new TransformOperationsTransition { Property = Visual.RenderTransformProperty };
                slide.Bind(TransitionBase.DurationProperty, thumb.GetResourceObservable("Motion.Duration.Base"));
                slide.Bind(TransitionBase.EasingProperty, thumb.GetResourceObservable("Motion.Ease.Out"));
                thumb.SetValue(Animatable.TransitionsProperty, new Transitions { slide }, BindingPriority.Template);

                // The label goes in column 1. Its margin resource is cleared by the :empty style
                // when there is no content.
                var content = Part(root, new ContentPresenter(), "SwitchContent");
                content.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                BindResource(content, Layoutable.MarginProperty, "Thickness.SwitchContentMargin");
                // These template bindings pass the switch's Content and ContentTemplate to the
                // presenter, and turn its VerticalContentAlignment (Center from the theme) into
                // the presenter's own VerticalAlignment.
                content.Bind(ContentPresenter.ContentProperty, (IBinding)new TemplateBinding(ContentControl.ContentProperty));
                content.Bind(ContentPresenter.ContentTemplateProperty, (IBinding)new TemplateBinding(ContentControl.ContentTemplateProperty));
                content.Bind(ContentPresenter.VerticalAlignmentProperty, (IBinding)new TemplateBinding(ContentControl.VerticalContentAlignmentProperty));

                // Pairs the root with the name scope that holds every part registered through
                // Part.
                return new TemplateResult<Control>(root, nameScope);
            }
        }
    }
}
