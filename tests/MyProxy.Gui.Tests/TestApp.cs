using Avalonia;
using Avalonia.Headless;
using MyProxy.Gui;

[assembly: AvaloniaTestApplication(typeof(MyProxy.Gui.Tests.TestApp))]

namespace MyProxy.Gui.Tests;

public static class TestApp
{
    /// <summary>The program's App on the headless platform, drawn with Skia as on a desktop.</summary>
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>().UseSkia().WithInterFont().UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });
}
