using Avalonia;
using Avalonia.Headless;
using MyProxy.Gui;

[assembly: AvaloniaTestApplication(typeof(MyProxy.Gui.Tests.TestApp))]

namespace MyProxy.Gui.Tests;

public static class TestApp
{
    public static AppBuilder BuildAvaloniaApp() => AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
}
