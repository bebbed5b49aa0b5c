/*
 * Builds the visual tree for an orb-shaped button by hand and returns its root Grid. The root
 * holds a press layer and a focus ring. The press layer holds a halo, two shadow ellipses and a
 * breath layer, and the breath layer holds the orb, a specular highlight and an icon canvas with
 * two stroked paths. Sizes, brushes, effects and geometry come from dynamic resource bindings, so
 * they follow later resource changes; fixed values are set at Template priority. Each child goes
 * through Open, its setters, then Close, so the BeginInit/EndInit and parent-stack calls nest in
 * matching order.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Path = Avalonia.Controls.Shapes.Path;

namespace CompiledAvaloniaXaml
{
    public partial class ButtonTemplate
    {
        private partial class ButtonThemeFactory
        {
            /// <summary>
            /// The serviceProvider only reaches CreateContext. The result is the root Grid, typed
            /// as object.
            /// </summary>
            public static object BuildOrb(IServiceProvider serviceProvider)
            {
                // The three local functions below capture ctx. They share its parent stack, its
                // name scope and its ProvideTargetProperty slot.
                XamlIlContext.Context<ResourceDictionary> ctx = CreateContext(serviceProvider);

                // Creates a DynamicResourceExtension for the key and turns it into a binding, then
                // binds the target property to it, so the value follows the resource rather than
                // being copied once.
                void BindResource(AvaloniaObject target, AvaloniaProperty property, string key)
                {
                    var extension = new DynamicResourceExtension(key);
                    // ProvideTargetProperty is set just before ProvideValue so the extension sees
                    // which property it serves. It is cleared right after so later calls don't
                    // read a stale property.
                    ctx.ProvideTargetProperty = property;
                    IBinding binding = extension.ProvideValue(ctx);
                    ctx.ProvideTargetProperty = null;
                    target.Bind(property, binding);
                }

                // Starts init on the element, adds it to the host panel, pushes it as the current
                // parent, and names and registers it. Each call must be matched by a later Close
                // on the same element, in reverse order of opening. It returns the concrete type
                // so callers can set type-specific properties.
                T Open<T>(Panel host, T element, string name) where T : Control
                {
                    element.BeginInit();
                    host.Children.Add(element);
                    ctx.PushParent(element);
                    element.Name = name;
                    ctx.AvaloniaNameScope.Register(name, element);
                    return element;
                }

                // Undoes Open's parent push and ends init. Calling it out of order would pop a
                // different element than the one whose init is ending.
                void Close(Control element)
                {
                    ctx.PopParent();
                    element.EndInit();
                }

                // The root is set up inline rather than through Open because Open needs a host
                // panel. It becomes the intermediate root before any child is added.
                var root = new Grid();
                ctx.IntermediateRoot = root;
                root.BeginInit();
                ctx.PushParent(root);
                root.Name = "OrbRoot";
                ctx.AvaloniaNameScope.Register("OrbRoot", root);

                var pressHost = Open(root, new Grid(), "PressHost");
                // The fill is fully transparent but non-null, so the whole press area still takes
                // hit tests.
                pressHost.SetValue(Panel.BackgroundProperty, new ImmutableSolidColorBrush(Colors.Transparent), BindingPriority.Template);
                // A relative origin of (0.5, 0.5) makes any render transform on this layer act
                // around its center. Clipping is off so the larger halo and the shadow effects can
                // draw past its bounds.
                pressHost.SetValue(Visual.RenderTransformOriginProperty, new RelativePoint(0.5, 0.5, RelativeUnit.Relative), BindingPriority.Template);
                pressHost.SetValue(Visual.ClipToBoundsProperty, false, BindingPriority.Template);

                // The halo is sized from its own glow key rather than the orb size. It starts at
                // opacity 0, and with hit testing off, clicks on it reach the press layer.
                var halo = Open(pressHost, new Ellipse(), "Halo");
                BindResource(halo, Layoutable.WidthProperty, "Size.OrbGlow");
                BindResource(halo, Layoutable.HeightProperty, "Size.OrbGlow");
                halo.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                halo.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                BindResource(halo, Shape.FillProperty, "Brush.Halo.Accent");
                halo.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
                halo.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                Close(halo);

                // Both shadow ellipses match the orb's size and fill and differ only in their
                // effect key. Because they are added before the breath layer, they render beneath
                // the orb.
                var ambientShadow = Open(pressHost, new Ellipse(), "AmbientShadow");
                BindResource(ambientShadow, Layoutable.WidthProperty, "Size.Orb");
                BindResource(ambientShadow, Layoutable.HeightProperty, "Size.Orb");
                ambientShadow.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                ambientShadow.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                BindResource(ambientShadow, Shape.FillProperty, "Brush.Surface");
                BindResource(ambientShadow, Visual.EffectProperty, "Shadow.OrbAmbient");
                ambientShadow.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                Close(ambientShadow);

                var contactShadow = Open(pressHost, new Ellipse(), "ContactShadow");
                BindResource(contactShadow, Layoutable.WidthProperty, "Size.Orb");
                BindResource(contactShadow, Layoutable.HeightProperty, "Size.Orb");
                contactShadow.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                contactShadow.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                BindResource(contactShadow, Shape.FillProperty, "Brush.Surface");
                BindResource(contactShadow, Visual.EffectProperty, "Shadow.OrbContact");
                contactShadow.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                Close(contactShadow);

                // The breath layer is centered and transforms around its middle, so one transform
                // on it moves the orb, the highlight and the icon together.
                var breathHost = Open(pressHost, new Grid(), "BreathHost");
                breathHost.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                breathHost.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                breathHost.SetValue(Visual.RenderTransformOriginProperty, new RelativePoint(0.5, 0.5, RelativeUnit.Relative), BindingPriority.Template);

                // The orb leaves hit testing at its default, unlike the highlight and icon canvas
                // drawn over it.
                var orb = Open(breathHost, new Ellipse(), "Orb");
                BindResource(orb, Layoutable.WidthProperty, "Size.Orb");
                BindResource(orb, Layoutable.HeightProperty, "Size.Orb");
                orb.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                orb.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                BindResource(orb, Shape.FillProperty, "Brush.Orb.Idle");
                BindResource(orb, Shape.StrokeProperty, "Brush.BorderStrong");
                BindResource(orb, Shape.StrokeThicknessProperty, "Size.GlazeRim");
                Close(orb);

                // Width, height, horizontal alignment and margin all come from resource keys, so
                // the highlight's shape and position can change without touching this code. Only
                // the top alignment is fixed.
                var specular = Open(breathHost, new Ellipse(), "Specular");
                BindResource(specular, Layoutable.WidthProperty, "Alias.OrbSpecularWidth");
                BindResource(specular, Layoutable.HeightProperty, "Alias.OrbSpecularHeight");
                BindResource(specular, Layoutable.HorizontalAlignmentProperty, "Alias.OrbSpecularAlign");
                specular.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Top, BindingPriority.Template);
                BindResource(specular, Layoutable.MarginProperty, "Alias.OrbSpecularMargin");
                BindResource(specular, Shape.FillProperty, "Brush.Orb.Specular");
                specular.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                Close(specular);

                // A Canvas does not arrange its children by alignment, so the two paths draw their
                // geometry at canvas coordinates inside a box sized from the icon key.
                var iconCanvas = Open(breathHost, new Canvas(), "IconCanvas");
                BindResource(iconCanvas, Layoutable.WidthProperty, "Size.OrbIcon");
                BindResource(iconCanvas, Layoutable.HeightProperty, "Size.OrbIcon");
                iconCanvas.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                iconCanvas.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                iconCanvas.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

                // The arc and stem use the same stroke brush, thickness key and round caps, so
                // together they read as one icon.
                var powerArc = Open(iconCanvas, new Path(), "PowerArc");
                BindResource(powerArc, Path.DataProperty, "Geometry.PowerArc");
                BindResource(powerArc, Shape.StrokeProperty, "Brush.TextSecondary");
                BindResource(powerArc, Shape.StrokeThicknessProperty, "Stroke.OrbIcon");
                powerArc.SetValue(Shape.StrokeLineCapProperty, PenLineCap.Round, BindingPriority.Template);
                Close(powerArc);

                var powerStem = Open(iconCanvas, new Path(), "PowerStem");
                BindResource(powerStem, Path.DataProperty, "Geometry.PowerStem");
                BindResource(powerStem, Shape.StrokeProperty, "Brush.TextSecondary");
                BindResource(powerStem, Shape.StrokeThicknessProperty, "Stroke.OrbIcon");
                powerStem.SetValue(Shape.StrokeLineCapProperty, PenLineCap.Round, BindingPriority.Template);
                Close(powerStem);

                // These close the innermost layer first: icon canvas, then breath layer, then
                // press layer, the reverse of their Open calls.
                Close(iconCanvas);
                Close(breathHost);
                Close(pressHost);

                // The focus ring is added to the root after the press layer, so it draws on top.
                // It starts hidden and never takes hit tests, and its margin uses the same key as
                // its border thickness.
                var focusRing = Open(root, new Border(), "FocusRing");
                BindResource(focusRing, Border.BorderBrushProperty, "Alias.FocusRingBrush");
                BindResource(focusRing, Border.BorderThicknessProperty, "Thickness.Hairline");
                BindResource(focusRing, Border.CornerRadiusProperty, "Radius.SM");
                BindResource(focusRing, Layoutable.MarginProperty, "Thickness.Hairline");
                focusRing.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);
                focusRing.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                Close(focusRing);

                // This pops the root pushed before the first child and ends its init last, which
                // completes the nesting.
                ctx.PopParent();
                root.EndInit();
                return root;
            }
        }
    }
}
