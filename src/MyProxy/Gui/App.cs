using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using Avalonia.Themes.Fluent;
using CompiledAvaloniaXaml;

namespace MyProxy.Gui;

internal sealed class App : Application
{
    public override void Initialize()
    {
        // The token palettes are light ones, so the base look stays light with them.
        RequestedThemeVariant = ThemeVariant.Light;
        Styles.Add(new FluentTheme());
        var themes = new ResourceDictionary();
        ButtonTemplate.PopulateThemes(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null!), themes);
        Resources.MergedDictionaries.Add(themes);
        UseTokens(ButtonTemplate.PopulateCeramicTokens);
    }

    /// <summary>
    /// Swaps the design tokens. The themes read them as dynamic resources, so the screen follows.
    /// Merged after the themes, the tokens win over Progressive.axaml's keys of the same name.
    /// </summary>
    public void UseTokens(Action<IServiceProvider, ResourceDictionary> populate)
    {
        var tokens = new ResourceDictionary();
        populate(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null!), tokens);
        if (Resources.MergedDictionaries.Count > 1)
            Resources.MergedDictionaries[1] = tokens;
        else
            Resources.MergedDictionaries.Add(tokens);
    }

    public override void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            desktop.MainWindow = new MainWindow();
        base.OnFrameworkInitializationCompleted();
    }
}
