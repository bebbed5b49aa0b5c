/*
 * Builds, in code, a Button control theme that draws a round power orb: base setters size the
 * button from resources, supply a template produced by BuildOrb, and set a transparent,
 * borderless, hand-cursor look. Nested styles then match state classes (idle, connected,
 * connecting, disconnecting, error, checkbad) and pseudo-classes to recolor, scale and animate
 * named parts inside that template. Colors resolve as dynamic resources, and transition and
 * animation timing binds to Application.Current resources, so an application must exist before
 * this runs.
 */
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Media.Transformation;
using Avalonia.Styling;
using Ellipse = Avalonia.Controls.Shapes.Ellipse;
using Path = Avalonia.Controls.Shapes.Path;
using Shape = Avalonia.Controls.Shapes.Shape;

namespace CompiledAvaloniaXaml;

public partial class ButtonTemplate
{
    private partial class ButtonThemeFactory
    {
        /// <summary>
        /// The theme is returned as object, and every style is added to it directly, so the order
        /// of the Add calls is the only ordering between state styles.
        /// </summary>
        public static object BuildOrbButtonTheme(IServiceProvider services)
        {
            var theme = new ControlTheme(typeof(Button));

            // Width and Height read the same resource key, so the button stays square at the
            // halo's size.
            theme.Add(Dynamic(Layoutable.WidthProperty, "Size.OrbHalo"));
            theme.Add(Dynamic(Layoutable.HeightProperty, "Size.OrbHalo"));
            theme.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center));
            theme.Add(new Setter(TemplatedControl.BackgroundProperty, new ImmutableSolidColorBrush(Colors.Transparent)));
            theme.Add(new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0d, 0d, 0d, 0d)));
            theme.Add(new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)));
            // Both template arguments are ignored; each time the template is applied,
            // BuildOrb(services) is called and its result is cast to Control, which throws if it
            // returns anything else.
            theme.Add(new Setter(TemplatedControl.TemplateProperty,
                new FuncControlTemplate<Button>((_, _) => (Control)BuildOrb(services))));

            // The FocusRing border is set visible only while the button has keyboard-visible
            // focus.
            theme.Add(PartStyle(Part(":focus-visible", typeof(Border), "FocusRing"),
                new Setter(Visual.IsVisibleProperty, true)));

            // Idle
            theme.Add(PartStyle(Part("idle", typeof(Ellipse), "Orb"),
                Dynamic(Shape.FillProperty, "Brush.Orb.Idle"),
                Dynamic(Shape.StrokeProperty, "Brush.BorderStrong")));
            // PowerGlyph matches both the PowerArc and PowerStem paths, so this single stroke
            // setter colors the whole glyph.
            theme.Add(PartStyle(PowerGlyph("idle"),
                Dynamic(Shape.StrokeProperty, "Brush.TextSecondary")));

            // Connected
            theme.Add(PartStyle(Part("connected", typeof(Ellipse), "Orb"),
                Dynamic(Shape.FillProperty, "Brush.Orb.Connected"),
                Dynamic(Shape.StrokeProperty, "Alias.OrbRim.Connected")));
            theme.Add(PartStyle(Part("connected", typeof(Ellipse), "Halo"),
                Dynamic(Shape.FillProperty, "Brush.Halo.Success")));
            theme.Add(PartStyle(PowerGlyph("connected"),
                Dynamic(Shape.StrokeProperty, "Brush.SuccessText")));

            // MovingPart leaves out buttons that also carry the still class, so still keeps the
            // connected colors but drops this scale and the breathing loop.
            var connectedBreath = PartStyle(MovingPart("connected", typeof(Grid), "BreathHost"),
                RenderTransition("Motion.Duration.Breath"),
                new Setter(Visual.RenderTransformProperty, TransformOperations.Parse("scale(1.02)")));
            connectedBreath.Animations.Add(Loop("Motion.Duration.Breath"));
            theme.Add(connectedBreath);

            // The halo's opacity swings between two resource values; the loop alternates
            // direction, so it moves from the From frame to the To frame and back.
            var connectedHalo = PartStyle(MovingPart("connected", typeof(Ellipse), "Halo"));
            connectedHalo.Animations.Add(Loop("Motion.Duration.Breath",
                Frame(0d, "Motion.Orb.BreathAlphaFrom"),
                Frame(1d, "Motion.Orb.BreathAlphaTo")));
            theme.Add(connectedHalo);

            // Connecting
            theme.Add(PartStyle(Part("connecting", typeof(Ellipse), "Orb"),
                Dynamic(Shape.FillProperty, "Brush.Orb.Accent"),
                Dynamic(Shape.StrokeProperty, "Alias.OrbRim.Connecting")));
            theme.Add(PartStyle(Part("connecting", typeof(Ellipse), "Halo"),
                Dynamic(Shape.FillProperty, "Brush.Halo.Accent")));
            theme.Add(PartStyle(PowerGlyph("connecting"),
                Dynamic(Shape.StrokeProperty, "Brush.AccentText")));

            // Connecting scales further than connected (1.04 against 1.02) and loops on the pulse
            // duration, while the transition into the scale still uses the breath duration.
            var connectingPulse = PartStyle(MovingPart("connecting", typeof(Grid), "BreathHost"),
                RenderTransition("Motion.Duration.Breath"),
                new Setter(Visual.RenderTransformProperty, TransformOperations.Parse("scale(1.04)")));
            connectingPulse.Animations.Add(Loop("Motion.Duration.Pulse"));
            theme.Add(connectingPulse);

            var connectingHalo = PartStyle(MovingPart("connecting", typeof(Ellipse), "Halo"));
            connectingHalo.Animations.Add(Loop("Motion.Duration.Pulse",
                Frame(0d, "Motion.Orb.PulseAlphaFrom"),
                Frame(1d, "Motion.Orb.PulseAlphaTo")));
            theme.Add(connectingHalo);

            // Disconnecting
            theme.Add(PartStyle(Part("disconnecting", typeof(Ellipse), "Orb"),
                Dynamic(Shape.FillProperty, "Brush.Orb.Accent"),
                Dynamic(Shape.StrokeProperty, "Alias.OrbRim.Connecting"),
                new Setter(Visual.OpacityProperty, 0.6)));
            theme.Add(PartStyle(PowerGlyph("disconnecting"),
                Dynamic(Shape.StrokeProperty, "Brush.AccentText")));

            // Error
            theme.Add(PartStyle(Part("error", typeof(Ellipse), "Orb"),
                Dynamic(Shape.FillProperty, "Brush.Orb.Error"),
                Dynamic(Shape.StrokeProperty, "Alias.OrbRim.Error")));
            // The error halo takes a fixed opacity of 0.1 and is never animated.
            theme.Add(PartStyle(Part("error", typeof(Ellipse), "Halo"),
                Dynamic(Shape.FillProperty, "Brush.Halo.Error"),
                new Setter(Visual.OpacityProperty, 0.1)));
            theme.Add(PartStyle(PowerGlyph("error"),
                Dynamic(Shape.StrokeProperty, "Brush.ErrorText")));

            // Failed check
            theme.Add(PartStyle(Part("checkbad", typeof(Ellipse), "Orb"),
                Dynamic(Shape.FillProperty, "Brush.Orb.Error"),
                Dynamic(Shape.StrokeProperty, "Alias.OrbRim.Error")));
            theme.Add(PartStyle(Part("checkbad", typeof(Ellipse), "Halo"),
                Dynamic(Shape.FillProperty, "Brush.Halo.Error")));
            theme.Add(PartStyle(PowerGlyph("checkbad"),
                Dynamic(Shape.StrokeProperty, "Brush.ErrorText")));

            // Interaction
            theme.Add(PartStyle(Selectors.Nesting(null).Template().OfType(typeof(Grid)).Name("PressHost"),
                RenderTransition("Motion.Duration.Base", "Motion.Ease.Out")));
            // The PressHost transition set just above applies in every state, so this hover scale
            // eases both in and out instead of jumping.
            theme.Add(PartStyle(Part(":pointerover", typeof(Grid), "PressHost"),
                new Setter(Visual.RenderTransformProperty, TransformOperations.Parse("scale(1.02)"))));
            // Hovering raises the Specular ellipse to full opacity.
            theme.Add(PartStyle(Part(":pointerover", typeof(Ellipse), "Specular"),
                new Setter(Visual.OpacityProperty, 1d)));

            var pressed = PartStyle(Part(":pressed", typeof(Grid), "PressHost"));
            // Forward fill keeps the last animated values while the button stays pressed.
            var press = new Animation { FillMode = FillMode.Forward };
            press.Bind(Animation.DurationProperty, Application.Current!.GetResourceObservable("Motion.Duration.Press"));
            pressed.Animations.Add(press);
            theme.Add(pressed);

            // A disabled button falls back to the arrow cursor, overriding the hand cursor set at
            // the top.
            theme.Add(PartStyle(Selectors.Nesting(null).Class(":disabled"),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Arrow))));
            theme.Add(PartStyle(Part(":disabled", typeof(Ellipse), "Orb"),
                new Setter(Visual.OpacityProperty, 0.5)));
            // Clearing the effect removes the ambient shadow from a disabled button.
            theme.Add(PartStyle(Part(":disabled", typeof(Ellipse), "AmbientShadow"),
                new Setter(Visual.EffectProperty, null)));

            return theme;
        }

        /// <summary>
        /// Wrapping the key in DynamicResourceExtension makes the setter look the resource up from
        /// the styled control and follow later changes to it.
        /// </summary>
        private static Setter Dynamic(AvaloniaProperty property, string key) =>
            new Setter(property, new DynamicResourceExtension(key));

        /// <summary>
        /// Composes the selector ^.stateClass /template/ Type#Name; for example Part("idle",
        /// typeof(Ellipse), "Orb") matches the Ellipse named Orb inside the template of a button
        /// with the idle class, and a value such as ":pressed" matches a pseudo-class.
        /// </summary>
        private static Selector Part(string stateClass, Type type, string name) =>
            Selectors.Nesting(null).Class(stateClass).Template().OfType(type).Name(name);

        /// <summary>
        /// Same as Part with :not(.still) added on the button itself, giving
        /// ^.stateClass:not(.still) /template/ Type#Name.
        /// </summary>
        private static Selector MovingPart(string stateClass, Type type, string name) =>
            Selectors.Nesting(null).Class(stateClass).Not(Selectors.Class(null, "still"))
                .Template().OfType(type).Name(name);

        /// <summary>
        /// The Or selector lets one style reach both glyph paths.
        /// </summary>
        private static Selector PowerGlyph(string stateClass) =>
            Selectors.Or(
                Part(stateClass, typeof(Path), "PowerArc"),
                Part(stateClass, typeof(Path), "PowerStem"));

        /// <summary>
        /// Copies the setters into a new style in the order given; a call with no setters yields an
        /// empty style that exists only to carry animations.
        /// </summary>
        private static Style PartStyle(Selector selector, params SetterBase[] setters)
        {
            var style = new Style { Selector = selector };
            foreach (var setter in setters)
                style.Add(setter);
            return style;
        }

        /// <summary>
        /// Each call builds its own Transitions collection holding one RenderTransform transition;
        /// without an easing key the transition keeps its default easing.
        /// </summary>
        private static Setter RenderTransition(string durationKey, string? easingKey = null)
        {
            // Transitions and animations are not in the visual tree, so they take their timing from
            // the application's resources.
            var transition = new TransformOperationsTransition { Property = Visual.RenderTransformProperty };
            // Binding to the resource observable makes the duration follow changes to the
            // resource; a missing Application.Current throws here when the theme is built.
            transition.Bind(TransitionBase.DurationProperty, Application.Current!.GetResourceObservable(durationKey));
            if (easingKey != null)
                transition.Bind(TransitionBase.EasingProperty, Application.Current!.GetResourceObservable(easingKey));
            return new Setter(Animatable.TransitionsProperty, new Transitions { transition });
        }

        /// <summary>
        /// Runs forever and reverses every other iteration, so a two-frame loop plays From to To
        /// and then To to From; every loop shares the Motion.Ease.Breath easing resource.
        /// </summary>
        private static Animation Loop(string durationKey, params KeyFrame[] frames)
        {
            var animation = new Animation
            {
                IterationCount = IterationCount.Infinite,
                PlaybackDirection = PlaybackDirection.Alternate,
            };
            animation.Bind(Animation.DurationProperty, Application.Current!.GetResourceObservable(durationKey));
            animation.Bind(Animation.EasingProperty, Application.Current!.GetResourceObservable("Motion.Ease.Breath"));
            foreach (var frame in frames)
                animation.Children.Add(frame);
            return animation;
        }

        private static KeyFrame Frame(double cue, string opacityKey)
        {
            // The cue is a fraction of the animation's duration, 0 for the start and 1 for the
            // end.
            var frame = new KeyFrame { Cue = new Cue(cue) };
            // Opacity comes from a binding to the resource, so the key frame follows the current
            // resource value instead of a fixed number.
            frame.Setters.Add(new Setter(Visual.OpacityProperty, Application.Current!.GetResourceObservable(opacityKey).ToBinding()));
            return frame;
        }
    }
}
