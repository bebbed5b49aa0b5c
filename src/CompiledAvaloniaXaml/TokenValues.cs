using Avalonia;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Media;

namespace CompiledAvaloniaXaml;

public partial class ButtonTemplate
{
    /// <summary>
    /// Builds the value of a deferred token from the dictionary that registered it, which the
    /// builder's service provider names as its root object.
    /// </summary>
    private static class TokenValues
    {
        private static ResourceDictionary Tokens(IServiceProvider sp) =>
            (ResourceDictionary)((IRootObjectProvider)sp.GetService(typeof(IRootObjectProvider))!).RootObject;

        private static Color Color(IServiceProvider sp, string name, double alpha = 1)
        {
            var color = (Color)Tokens(sp)["Color." + name]!;
            return Avalonia.Media.Color.FromArgb((byte)(color.A * alpha), color.R, color.G, color.B);
        }

        public static object Brush(IServiceProvider sp, string name, double alpha = 1) => new SolidColorBrush(Color(sp, name, alpha));

        /// <summary>The entry an Alias.* key stands for, so both keys share one value.</summary>
        public static object Alias(IServiceProvider sp, string key) =>
            Tokens(sp).TryGetResource(key, null, out var value) ? value! : throw new KeyNotFoundException(key);

        /// <summary>A top-to-bottom gradient, lit at the top.</summary>
        public static object Linear(IServiceProvider sp, string from, string to, double fromAlpha = 1, double toAlpha = 1) => new LinearGradientBrush
        {
            StartPoint = new RelativePoint(0.5, 0, RelativeUnit.Relative),
            EndPoint = new RelativePoint(0.5, 1, RelativeUnit.Relative),
            GradientStops = { new GradientStop(Color(sp, from, fromAlpha), 0), new GradientStop(Color(sp, to, toAlpha), 1) },
        };

        /// <summary>A round gradient lit from the upper left, as a glazed sphere.</summary>
        public static object Orb(IServiceProvider sp, string glow, string deep) => new RadialGradientBrush
        {
            GradientOrigin = new RelativePoint(0.35, 0.3, RelativeUnit.Relative),
            GradientStops = { new GradientStop(Color(sp, glow), 0), new GradientStop(Color(sp, deep), 1) },
        };

        /// <summary>A glow that fades out from the centre.</summary>
        public static object Halo(IServiceProvider sp, string glow) => new RadialGradientBrush
        {
            GradientStops = { new GradientStop(Color(sp, glow, 0.9), 0.8), new GradientStop(Color(sp, glow, 0), 1) },
        };

        /// <summary>Inter for Latin text; the system's fonts draw the Chinese text.</summary>
        public static object Font() => new FontFamily("fonts:Inter#Inter, $Default");

        /// <summary>
        /// Icon paths: chevrons in a 12 square, arrows in the 11 traffic-arrow square, the spinner
        /// arc in the 12 spinner square and the power glyph in the 40 orb-icon square.
        /// </summary>
        public static object Geometry(string name) => StreamGeometry.Parse(name switch
        {
            "ChevronRight" => "M 4,2 L 8,6 L 4,10",
            "ChevronLeft" => "M 8,2 L 4,6 L 8,10",
            "ArrowUp" => "M 5.5,10 L 5.5,1 M 1.5,5 L 5.5,1 L 9.5,5",
            "ArrowDown" => "M 5.5,1 L 5.5,10 M 1.5,6 L 5.5,10 L 9.5,6",
            "SpinnerArc" => "M 6,1 A 5,5 0 0 1 11,6",
            "PowerArc" => "M 27.07,12.57 A 11,11 0 1 1 12.93,12.57",
            "PowerStem" => "M 20,8 L 20,20",
            _ => throw new ArgumentOutOfRangeException(nameof(name), name, null),
        });

        public static object Ease(string easing) => Easing.Parse(easing);

        public static object Shadow(IServiceProvider sp, double offsetY, double blur, double opacity) => new DropShadowEffect
        {
            OffsetX = 0,
            OffsetY = offsetY,
            BlurRadius = blur,
            Color = Color(sp, "Shadow"),
            Opacity = opacity,
        };
    }
}
