/*
 * Loads each of the three palettes into its own fresh dictionary and checks every key it defines.
 * Each key must resolve, its value must have the type its name calls for, and a brush with a
 * matching colour key must carry that colour.
 */
using Avalonia;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Layout;
using Avalonia.Media;
using CompiledAvaloniaXaml;
using Xunit;

namespace MyProxy.Gui.Tests;

public class TokenTests
{
    [AvaloniaTheory]
    [InlineData("Ceramic")]
    [InlineData("DesignTokens")]
    [InlineData("Porcelain")]
    public void EveryKeyResolvesToItsRealValue(string palette)
    {
        var tokens = new ResourceDictionary();
        Action<IServiceProvider, ResourceDictionary> populate = palette switch
        {
            "Ceramic" => ButtonTemplate.PopulateCeramicTokens,
            "DesignTokens" => ButtonTemplate.PopulateDesignTokens,
            _ => ButtonTemplate.PopulatePorcelainTokens,
        };
        // No service provider is passed, so the palette must fill the dictionary without one.
        populate(null!, tokens);

        // For a key such as Brush.Accent, key[6..] drops the six-character Brush. prefix, so its
        // colour is looked up as Color.Accent.
        foreach (var key in tokens.Keys.Cast<string>())
        {
            Assert.True(tokens.TryGetResource(key, null, out var value), key);
            Assert.True(ExpectedType(key).IsInstanceOfType(value), $"{key}: {value?.GetType()}");
            // A plain brush is its own dictionary's colour of the same name.
            if (key.StartsWith("Brush.") && tokens.ContainsKey("Color." + key[6..]))
                Assert.Equal((Color)tokens["Color." + key[6..]]!, ((ISolidColorBrush)value!).Color);
        }
    }

    /// <summary>
    /// Arms are tried in order, so exact names come before prefixes. Alias.OrbSpecularMargin must
    /// be a Thickness although other Alias. keys are brushes, and a key with no listed prefix, such
    /// as Size.SwitchTrackWidth, would have to be a double.
    /// </summary>
    private static Type ExpectedType(string key) => key switch
    {
        "Font.Family" => typeof(FontFamily),
        "Alias.OrbSpecularAlign" => typeof(HorizontalAlignment),
        "Alias.OrbHoverScale" or "Alias.OrbPressScale" => typeof(string),
        "Alias.OrbSpecularMargin" => typeof(Thickness),
        "Alias.OrbSpecularWidth" or "Alias.OrbSpecularHeight" => typeof(double),
        _ when key.StartsWith("Color.") => typeof(Color),
        _ when key.StartsWith("Brush.") || key.StartsWith("Glaze.") || key.StartsWith("Alias.") => typeof(IBrush),
        _ when key.StartsWith("Geometry.") => typeof(Geometry),
        _ when key.StartsWith("Motion.Ease.") => typeof(Easing),
        _ when key.StartsWith("Motion.Duration.") => typeof(TimeSpan),
        _ when key.StartsWith("Shadow.") => typeof(IEffect),
        _ when key.StartsWith("Radius.") => typeof(CornerRadius),
        _ when key.StartsWith("Thickness.") => typeof(Thickness),
        _ => typeof(double),
    };
}
