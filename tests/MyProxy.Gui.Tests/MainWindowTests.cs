/*
 * Drives the real main window headlessly through clicks and checks the controls' themes, the orb's
 * state cycle, theme switching, the mode selector and its lock, and the update and easter-egg
 * dialogs. Helpers find the selector's own radio buttons and the window's single owned dialog.
 * They answer a dialog by its button text, waiting for the asynchronous open and close.
 */
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless.XUnit;
using Avalonia.Media;
using Avalonia.VisualTree;
using Xunit;

namespace MyProxy.Gui.Tests;

public class MainWindowTests
{
    private static MainWindow Open()
    {
        var window = new MainWindow();
        window.Show();
        return window;
    }

    /// <summary>
    /// Only buttons whose templated parent is the selector count, so radio buttons from nested
    /// templates are left out; index 0 is rule mode and index 1 is global.
    /// </summary>
    private static RadioButton[] ModeButtons(MainWindow window) =>
        window.ModeSelector.GetVisualDescendants().OfType<RadioButton>().Where(b => b.TemplatedParent == window.ModeSelector).ToArray();

    private static Window Dialog(Window owner)
    {
        // Dialogs open asynchronously, so this waits until exactly one owned window exists.
        Ui.WaitFor(() => owner.OwnedWindows.Count == 1);
        return owner.OwnedWindows[0];
    }

    private static void Answer(Window owner, string button)
    {
        var dialog = Dialog(owner);
        dialog.Click(dialog.GetVisualDescendants().OfType<Button>().Single(b => (string?)b.Content == button));
        // The wait ends when the dialog is gone or another dialog has replaced it, as when an
        // answer opens a second one.
        Ui.WaitFor(() => owner.OwnedWindows.Count == 0 || owner.OwnedWindows[0] != dialog);
    }

    [AvaloniaFact]
    public void StartsWithEveryThemeOnItsControl()
    {
        var window = Open();

        Assert.Equal("晓港", window.Title);
        var themes = new (Control Control, string Theme)[]
        {
            (window.AppTitle, "StatusPrimaryTextStyle"), (window.CeramicSegment, "SegmentLeftItemStyle"),
            (window.DesignSegment, "SegmentMiddleItemStyle"), (window.Orb, "OrbButtonStyle"), (window.Status, "SecondaryTextStyle"),
            (window.Spinner, "SpinnerStyle"), (window.ModeSelector, "ModeSelectorStyle"), (window.Still, "ToggleSwitchStyle"),
            (window.UpdateButton, "PrimaryButtonStyle"), (window.MailboxButton, "SecondaryButtonStyle"),
            (window.UpdateAnswer, "SecondaryCenteredTextStyle"), (window.SendButton, "PrimaryButtonStyle"),
            (window.MailError, "ErrorTextHiddenStyle"),
        };
        foreach (var (control, theme) in themes)
            Assert.Same(Ui.Theme(theme), control.Theme);
        // Part throws unless exactly one such part exists, so these lines are assertions too.
        window.PorcelainSegment.Part<Border>("SegmentBase");
        window.Orb.Part<Avalonia.Controls.Shapes.Ellipse>("Orb");
        Assert.Equal(new object[] { "智能分流", "全局代理" }, ModeButtons(window).Select(b => b.Content));
        Assert.All(ModeButtons(window), b => Assert.True(b.Bounds.Width is > 0 and < 352));
    }

    [AvaloniaFact]
    public void OrbStepsThroughItsStatesWithStatusAndSpinner()
    {
        var window = Open();
        var steps = new (string State, string Theme, bool Spinning)[]
        {
            ("connecting", "StatusConnectingTextStyle", true), ("connected", "StatusSuccessTextStyle", false),
            ("disconnecting", "StatusConnectingTextStyle", true), ("error", "StatusErrorTextStyle", false),
            ("checkbad", "StatusErrorTextStyle", false), ("idle", "SecondaryTextStyle", false),
        };
        Assert.Contains("idle", window.Orb.Classes);
        Assert.False(window.Spinner.IsVisible);

        // Each click moves the orb one state: idle, connecting, connected, disconnecting, error,
        // checkbad, then back to idle. The spinner shows only in the two transitional states,
        // which share the connecting text theme.
        foreach (var (state, theme, spinning) in steps)
        {
            window.Click(window.Orb);
            // Pseudo-classes start with a colon and still is an independent flag, so dropping both
            // leaves exactly the one state class.
            Assert.Equal(new[] { state }, window.Orb.Classes.Where(c => !c.StartsWith(':') && c != "still"));
            Assert.Same(Ui.Theme(theme), window.Status.Theme);
            Assert.Equal(spinning, window.Spinner.IsVisible);
        }

        // After the loop the orb is idle again, and the still toggle must mark both the orb and
        // the spinner.
        window.Click(window.Still);
        Assert.Contains("still", window.Orb.Classes);
        Assert.Contains("still", window.Spinner.Classes);
    }

    [AvaloniaFact]
    public void ThemePickerSwapsTheTokenDictionary()
    {
        var window = Open();
        Color Background() => ((ISolidColorBrush)window.Background!).Color;

        // Each segment swaps the token dictionary, which shows in the window's background colour.
        window.Click(window.DesignSegment);
        Assert.Equal(Color.FromUInt32(4293454826u), Background());
        window.Click(window.PorcelainSegment);
        Assert.Equal(Color.FromUInt32(0xFFF5F2EC), Background());
        // Picking porcelain leaves only its segment checked, and picking ceramic afterwards must
        // clear it again.
        Assert.Equal(new bool?[] { false, false, true }, new[] { window.CeramicSegment.IsChecked, window.DesignSegment.IsChecked, window.PorcelainSegment.IsChecked });
        window.Click(window.CeramicSegment);
        Assert.Equal(Color.FromUInt32(4294110950u), Background());
        Assert.False(window.PorcelainSegment.IsChecked);
    }

    [AvaloniaFact]
    public void ModeSelectorKeepsOneModeAndLocksOutsideIdle()
    {
        var window = Open();
        var mode = (ProxyModeState)window.DataContext!;
        var (rule, global) = (ModeButtons(window)[0], ModeButtons(window)[1]);

        // Clicking global sets the state's one flag, so rule mode reads false, and adds the global
        // class that slides the selector's thumb.
        window.Click(global);
        Assert.Equal((false, true), (mode.IsRuleMode, mode.IsGlobalMode));
        Assert.Contains("global", window.ModeSelector.Classes);
        Assert.False(rule.IsChecked);
        window.Click(rule);
        Assert.Equal((true, false), (mode.IsRuleMode, mode.IsGlobalMode));
        Assert.DoesNotContain("global", window.ModeSelector.Classes);

        // One orb click leaves idle for connecting, which must disable mode selection, so the
        // later click on global changes nothing.
        window.Click(window.Orb);
        Assert.False(mode.IsModeSelectionEnabled);
        Assert.False(global.IsEffectivelyEnabled);
        window.Click(global);
        Assert.False(mode.IsGlobalMode);
    }

    [AvaloniaFact]
    public void UpdateIsConfirmedOnlyByTheConfirmButton()
    {
        var window = Open();

        // Only the confirm button yields the confirmed text; the later button and closing the
        // dialog both yield the postponed text.
        window.Click(window.UpdateButton);
        Answer(window, "确认更新");
        Ui.WaitFor(() => window.UpdateAnswer.Text == "已确认更新。");

        window.Click(window.UpdateButton);
        Answer(window, "稍后");
        Ui.WaitFor(() => window.UpdateAnswer.Text == "已暂缓更新。");

        // Clearing the text first means the wait below sees a fresh write from the closed dialog,
        // not the previous answer.
        window.UpdateAnswer.Text = null;
        window.Click(window.UpdateButton);
        Dialog(window).Close();
        Ui.WaitFor(() => window.UpdateAnswer.Text == "已暂缓更新。");
    }

    [AvaloniaFact]
    public void EasterEggOpensItsSecondDialogOnlyAfterYes()
    {
        var window = Open();

        // Answering later closes the first dialog with no second one, while answering yes opens a
        // second dialog that its own button closes.
        window.Click(window.AppTitle);
        Answer(window, "稍后");
        Assert.Empty(window.OwnedWindows);

        window.Click(window.AppTitle);
        Answer(window, "对");
        Answer(window, "好");
        Assert.Empty(window.OwnedWindows);
    }
}
