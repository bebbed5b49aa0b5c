using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Styling;
using Avalonia.Threading;
using Avalonia.VisualTree;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MyProxy.Gui.Tests;

internal static class Ui
{
    public static object Resource(string key) => Application.Current!.FindResource(key)!;

    public static ControlTheme Theme(string key) => (ControlTheme)Resource(key);

    /// <summary>Shows the controls in a headless window, with the program's resources.</summary>
    public static Window Show(params Control[] controls)
    {
        var panel = new StackPanel();
        panel.Children.AddRange(controls);
        var window = new Window { Content = panel };
        window.Show();
        return window;
    }

    /// <summary>The named part of the host's own template.</summary>
    public static T Part<T>(this Visual host, string name) where T : StyledElement =>
        host.GetVisualDescendants().OfType<T>().Single(part => part.Name == name && part.TemplatedParent == host);

    public static void Click(this Window window, Control control)
    {
        // Hit-testing reads the rendered scene, so it is brought up to date first.
        AvaloniaHeadlessPlatform.ForceRenderTimerTick();
        var center = control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window)!.Value;
        window.MouseDown(center, MouseButton.Left);
        window.MouseUp(center, MouseButton.Left);
        Dispatcher.UIThread.RunJobs();
    }

    /// <summary>Lets the animation clock advance.</summary>
    public static void Tick()
    {
        for (var i = 0; i < 3; i++)
        {
            AvaloniaHeadlessPlatform.ForceRenderTimerTick();
            Dispatcher.UIThread.RunJobs();
            Thread.Sleep(50);
        }
    }

    /// <summary>Runs the UI thread's work until the condition holds, for asynchronous handlers.</summary>
    public static void WaitFor(Func<bool> condition)
    {
        for (var i = 0; i < 200 && !condition(); i++)
        {
            Dispatcher.UIThread.RunJobs();
            Thread.Sleep(10);
        }
        Xunit.Assert.True(condition());
    }
}
