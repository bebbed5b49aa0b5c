/*
 * Builds single controls with the program's control themes in a headless window and checks what
 * each theme produces: its named template parts, the resources they use, and how state classes,
 * enabled state and checked state change them. Parts are found by name within the control's own
 * template, so a missing or duplicated part fails the test. Positions and opacities are read as
 * base values, which ignore animations and transitions in progress.
 */
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless.XUnit;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Media.Transformation;
using Avalonia.VisualTree;
using Path = Avalonia.Controls.Shapes.Path;
using Xunit;

namespace MyProxy.Gui.Tests;

public class ThemeTests
{
    /// <summary>
    /// The base render transform is read as transform operations, and its matrix's M31, the X
    /// offset, gives the horizontal slide.
    /// </summary>
    private static double TranslateX(Visual part) => ((TransformOperations)part.GetBaseValue(Visual.RenderTransformProperty).Value!).Value.M31;

    [AvaloniaFact]
    public void TokensWinOverProgressiveKeysOfTheSameName()
    {
        // Progressive.axaml holds Color.Accent #1F7A4C and Font.Family as text.
        Assert.Equal(Color.FromUInt32(4289578168u), Ui.Resource("Color.Accent"));
        // A FontFamily instance, not a string, shows that the token's entry was found first.
        Assert.IsType<FontFamily>(Ui.Resource("Font.Family"));
    }

    [AvaloniaFact]
    public void PrimaryButtonsBuildTheirPartsAndDimWhenDisabled()
    {
        var first = new Button { Theme = Ui.Theme("PrimaryButtonStyle"), Content = "检查更新" };
        var second = new Button { Theme = Ui.Theme("PrimaryButtonStyle"), Content = "发送", IsEnabled = false };
        Ui.Show(first, second);

        foreach (var button in new[] { first, second })
            foreach (var name in new[] { "PressHost", "ButtonSurface", "HoverLayer", "PressLayer", "PART_ContentPresenter", "FocusRing" })
                button.Part<Control>(name);
        // Assert.Same requires the exact resource instance. The enabled surface uses the
        // accent-text brush, the disabled one uses the border brush, and a disabled button hides
        // its hover layer.
        Assert.Same(Ui.Resource("Brush.AccentText"), first.Part<Border>("ButtonSurface").Background);
        Assert.Same(Ui.Resource("Brush.Border"), second.Part<Border>("ButtonSurface").Background);
        Assert.False(second.Part<Border>("HoverLayer").IsVisible);
    }

    [AvaloniaFact]
    public void SecondaryButtonTakesTheBorderFillWhenDisabled()
    {
        var button = new Button { Theme = Ui.Theme("SecondaryButtonStyle"), Content = "意见信箱" };
        Ui.Show(button);

        Assert.Same(Ui.Resource("Brush.Surface"), button.Part<Border>("ButtonSurface").Background);
        Assert.Equal("意见信箱", button.Part<ContentPresenter>("PART_ContentPresenter").Content);
        // Disabling the button after it is shown checks that the surface follows the enabled state
        // live, not only when the template is applied.
        button.IsEnabled = false;
        Assert.Same(Ui.Resource("Brush.Border"), button.Part<Border>("ButtonSurface").Background);
    }

    [AvaloniaFact]
    public void OrbStateClassPicksItsFill()
    {
        // The state is only a style class. A still orb also carries connected, so the still class
        // alone must stop its halo.
        var idle = new Button { Theme = Ui.Theme("OrbButtonStyle"), Classes = { "idle" } };
        var connected = new Button { Theme = Ui.Theme("OrbButtonStyle"), Classes = { "connected" } };
        var still = new Button { Theme = Ui.Theme("OrbButtonStyle"), Classes = { "connected", "still" } };
        Ui.Show(idle, connected, still);

        foreach (var name in new[] { "Halo", "AmbientShadow", "ContactShadow", "Orb", "Specular" })
            connected.Part<Ellipse>(name);
        Assert.IsAssignableFrom<IEffect>(connected.Part<Ellipse>("AmbientShadow").Effect);
        Assert.Same(Ui.Resource("Geometry.PowerArc"), connected.Part<Path>("PowerArc").Data);
        Assert.Same(Ui.Resource("Brush.Orb.Idle"), idle.Part<Ellipse>("Orb").Fill);
        Assert.Same(Ui.Resource("Brush.Orb.Connected"), connected.Part<Ellipse>("Orb").Fill);
        Assert.Same(Ui.Resource("Brush.SuccessText"), connected.Part<Path>("PowerStem").Stroke);
        // The halo breathes while connected, unless the orb is still.
        Ui.Tick();
        // Three forced render ticks with short sleeps let the animation move the connected halo
        // off zero, while the still halo stays at zero.
        Assert.NotEqual(0, connected.Part<Ellipse>("Halo").Opacity);
        Assert.Equal(0, still.Part<Ellipse>("Halo").Opacity);

        // Replace swaps the whole class list, so connected is gone and the error fill applies.
        connected.Classes.Replace(new[] { "error" });
        Assert.Same(Ui.Resource("Brush.Orb.Error"), connected.Part<Ellipse>("Orb").Fill);
    }

    [AvaloniaFact]
    public void SpinnerFindsItsIndicatorAndStillStopsTheTurn()
    {
        Border? indicator = null;
        var spinning = new ProgressBar { Theme = Ui.Theme("SpinnerStyle"), IsIndeterminate = true };
        var still = new ProgressBar { Theme = Ui.Theme("SpinnerStyle"), IsIndeterminate = true, Classes = { "still" } };
        // The handler runs when the template is applied during Show and looks the indicator up by
        // its PART_ name; the assertion below checks that it found the same border Part finds.
        spinning.TemplateApplied += (_, e) => indicator = e.NameScope.Find<Border>("PART_Indicator");
        Ui.Show(spinning, still);

        Assert.Same(spinning.Part<Border>("PART_Indicator"), indicator);
        // The arc path has no name, so it is found by a null name, and there must be exactly one
        // such path.
        Assert.Same(Ui.Resource("Geometry.SpinnerArc"), spinning.Part<Path>(null!).Data);
        Ui.Tick();
        Assert.NotEqual(0, Turn(spinning));
        Assert.Equal(0, Turn(still));
    }

    /// <summary>
    /// Reads the rotation angle from the root grid's transform group, which must hold exactly one
    /// rotation; a grid without a transform group counts as zero.
    /// </summary>
    private static double Turn(ProgressBar spinner) =>
        (spinner.Part<Grid>("SpinnerRoot").RenderTransform as TransformGroup)?.Children.OfType<RotateTransform>().Single().Angle ?? 0;

    [AvaloniaFact]
    public void ModeSelectorSlidesItsThumbUnderGlobal()
    {
        // A new ProxyModeState starts in rule mode, so the bound buttons read rule checked and
        // global unchecked, and the thumb sits at zero.
        var selector = new ContentControl { Theme = Ui.Theme("ModeSelectorStyle"), DataContext = new ProxyModeState() };
        Ui.Show(selector);

        selector.Part<Border>("ModeTrack");
        var thumb = selector.Part<Border>("ModeThumb");
        var buttons = selector.GetVisualDescendants().OfType<RadioButton>().Where(b => b.TemplatedParent == selector).ToArray();
        Assert.Equal(new object[] { "智能分流", "全局代理" }, buttons.Select(b => b.Content));
        Assert.Equal(new bool?[] { true, false }, buttons.Select(b => b.IsChecked));
        Assert.Equal(0, TranslateX(thumb));

        // The global class alone moves the thumb, here by 176.
        selector.Classes.Add("global");
        Assert.Equal(176, TranslateX(thumb));
    }

    [AvaloniaTheory]
    [InlineData("SegmentLeftItemStyle", "Thickness.SegmentLeft")]
    [InlineData("SegmentMiddleItemStyle", "Thickness.SegmentMiddle")]
    public void SegmentShowsItsSelectionWhenChecked(string theme, string stroke)
    {
        // Runs for the left and middle segments, which differ only in their stroke thickness
        // resource.
        var segment = new RadioButton { Theme = Ui.Theme(theme), Content = "陶瓷" };
        Ui.Show(segment);

        foreach (var name in new[] { "SegmentBase", "HoverLayer", "SelectionLayer" })
            segment.Part<Border>(name);
        Assert.Equal(Ui.Resource(stroke), segment.Part<Border>("SegmentStroke").BorderThickness);
        var selection = segment.Part<Border>("SelectionLayer");
        // The selection layer is transparent until checked. Its base opacity jumps to 1 at once,
        // while a fast double transition animates the visible change.
        Assert.Equal(0, selection.GetBaseValue(Visual.OpacityProperty).Value);
        Assert.Equal(Ui.Resource("Motion.Duration.Fast"), selection.Transitions!.OfType<DoubleTransition>().Single().Duration);

        segment.IsChecked = true;
        Assert.Equal(1, selection.GetBaseValue(Visual.OpacityProperty).Value);
        // The checked look comes from SegmentedControlItemStyle in Progressive.axaml.
        Assert.Equal(Colors.White, ((ISolidColorBrush)segment.Foreground!).Color);
        Assert.Same(Ui.Resource("Brush.Accent"), selection.Background);
    }

    [AvaloniaFact]
    public void RightSegmentIsTheToggleButtonTheme()
    {
        // No theme is set, so the application's default ToggleButton theme applies; it draws the
        // segment parts and the right-side corner radius.
        var segment = new ToggleButton { Content = "白瓷" };
        Ui.Show(segment);

        foreach (var name in new[] { "SegmentBase", "HoverLayer", "SelectionLayer", "SegmentStroke" })
            segment.Part<Border>(name);
        Assert.Equal(Ui.Resource("Thickness.ButtonPadding"), segment.Padding);
        Assert.Same(Ui.Resource("Brush.Border"), segment.BorderBrush);
        Assert.Equal(Ui.Resource("Radius.MD.Right"), segment.Part<Border>("SegmentBase").CornerRadius);
    }

    [AvaloniaFact]
    public void ToggleSwitchTogglesOnAClickAndSlidesItsThumb()
    {
        var toggle = new ToggleSwitch { Theme = Ui.Theme("ToggleSwitchStyle"), Content = "静止动效" };
        var window = Ui.Show(toggle);

        Assert.Equal("静止动效", toggle.Part<ContentPresenter>("SwitchContent").Content);
        Assert.Equal(Ui.Resource("Size.SwitchTrackWidth"), toggle.Part<Border>("SwitchTrack").Width);
        var thumb = toggle.Part<Border>("SwitchThumb");
        var onLayer = toggle.Part<Border>("SwitchOnLayer");
        Assert.Equal(0, onLayer.GetBaseValue(Visual.OpacityProperty).Value);

        // One click checks the switch, which slides the thumb by 20, fades the on layer fully in
        // and gives the thumb the surface brush.
        window.Click(toggle);
        Assert.True(toggle.IsChecked);
        Assert.Equal(20, TranslateX(thumb));
        Assert.Equal(1, onLayer.GetBaseValue(Visual.OpacityProperty).Value);
        Assert.Same(Ui.Resource("Brush.Surface"), thumb.Background);
    }

    [AvaloniaTheory]
    [InlineData("StatusPrimaryTextStyle", "Font.SizePrimary", "Brush.TextPrimary", false)]
    [InlineData("StatusSuccessTextStyle", "Font.SizePrimary", "Brush.Success", false)]
    [InlineData("StatusErrorTextStyle", "Font.SizePrimary", "Brush.Error", false)]
    [InlineData("StatusConnectingTextStyle", "Font.SizePrimary", "Brush.Connecting", false)]
    [InlineData("StatusCenteredTextStyle", "Font.SizePrimary", "Brush.TextPrimary", true)]
    [InlineData("SecondaryTextStyle", "Font.SizeSecondary", "Brush.TextSecondary", false)]
    [InlineData("SecondaryCenteredTextStyle", "Font.SizeSecondary", "Brush.TextSecondary", true)]
    [InlineData("ErrorTextHiddenStyle", "Font.SizeSecondary", "Brush.ErrorText", false)]
    public void TextThemeSetsSizeAndColour(string theme, string size, string foreground, bool centred)
    {
        // Each case gives the theme's font size and foreground resources and whether it centres.
        // Themes that do not centre keep the default stretch alignment, and only the error theme
        // starts hidden.
        var text = new TextBlock { Theme = Ui.Theme(theme), Text = "已连接" };
        Ui.Show(text);

        Assert.Equal(Ui.Resource(size), text.FontSize);
        Assert.Same(Ui.Resource(foreground), text.Foreground);
        Assert.Equal(centred ? HorizontalAlignment.Center : HorizontalAlignment.Stretch, text.HorizontalAlignment);
        Assert.Equal(theme != "ErrorTextHiddenStyle", text.IsVisible);
    }
}
