using Avalonia.Controls;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

namespace CompiledAvaloniaXaml;

public partial class ButtonTemplate
{
    /// <summary>
    /// A context for a builder that runs later, inside the service provider its caller was given.
    /// </summary>
    private static global::XamlIlContext.Context<ResourceDictionary> CreateContext(IServiceProvider provider) =>
        new(provider, new object[] { ThemeSingletons.Singleton }, "avares://myproxy-gui/");

    /// <summary>
    /// Fills one dictionary with the control themes and text themes, each built on the first lookup
    /// of its key, and merges the two .axaml theme dictionaries they build on.
    /// </summary>
    public static unsafe void PopulateThemes(IServiceProvider? serviceProvider, ResourceDictionary resources)
    {
        var context = CreateContext(serviceProvider!);
        context.RootObject = resources;
        context.IntermediateRoot = resources;
        context.PushParent(resources);

        void AddDeferredBuilder(object key, delegate*<IServiceProvider, object> build)
        {
            resources.AddDeferred(key, XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)build, context));
        }

        // SegmentedControlItemStyle, which the segment themes are based on, lives in Progressive.axaml.
        resources.MergedDictionaries.Add(new ResourceInclude((Uri?)null) { Source = new Uri("avares://myproxy-gui/Themes/Progressive.axaml") });
        resources.MergedDictionaries.Add(new ResourceInclude((Uri?)null) { Source = new Uri("avares://myproxy-gui/Assets/NormalSegmentControl.axaml") });

        AddDeferredBuilder("PrimaryButtonStyle", &ButtonTemplateClosure.BuildPrimaryButtonTheme);
        AddDeferredBuilder("SecondaryButtonStyle", &ButtonTemplateClosure.BuildSecondaryButtonTheme);
        AddDeferredBuilder("OrbButtonStyle", &ButtonThemeFactory.BuildOrbButtonTheme);
        AddDeferredBuilder("SpinnerStyle", &ButtonThemeFactory.BuildProgressBarTheme);
        AddDeferredBuilder("ModeSelectorStyle", &SegmentedControlBuilders.BuildModeSelectorTheme);
        AddDeferredBuilder("SegmentLeftItemStyle", &SegmentedControlBuilders.BuildSegmentLeftItemTheme);
        AddDeferredBuilder("SegmentMiddleItemStyle", &SegmentedControlBuilders.BuildSegmentMiddleItemTheme);
        AddDeferredBuilder("ToggleSwitchStyle", &SegmentedControlBuilders.BuildToggleSwitchTheme);
        // The status text themes are based on the primary text theme.
        AddDeferredBuilder("StatusPrimaryTextStyle", &ThemeClosure.BuildPrimaryTextTheme);
        AddDeferredBuilder("SecondaryTextStyle", &ThemeClosure.BuildSecondaryTextTheme);
        AddDeferredBuilder("StatusSuccessTextStyle", &ThemeClosure.BuildSuccessStatusTextTheme);
        AddDeferredBuilder("StatusErrorTextStyle", &ThemeClosure.BuildErrorStatusTextTheme);
        AddDeferredBuilder("StatusConnectingTextStyle", &ThemeClosure.BuildConnectingStatusTextTheme);
        AddDeferredBuilder("StatusCenteredTextStyle", &ThemeClosure.BuildStatusCenteredTheme);
        AddDeferredBuilder("ErrorTextHiddenStyle", &ThemeClosure.BuildErrorTextHiddenTheme);
        AddDeferredBuilder("SecondaryCenteredTextStyle", &ThemeClosure.BuildSecondaryCenteredTheme);

        context.PopParent();
        context.AvaloniaNameScope.Complete();
    }
}
