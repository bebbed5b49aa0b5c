/*
 * Builds modal confirmation dialogs in code: a wrapped message above a right-aligned cancel button
 * and confirm button. Each button closes the window with a boolean, which the awaiting caller
 * receives.
 */
using Avalonia.Controls;
using Avalonia.Layout;

namespace MyProxy.Gui;

internal static class BetaDialogs
{
    /// <summary>
    /// The confirm label defaults to an update prompt. Callers can pass their own text.
    /// </summary>
    public static async Task<bool> ConfirmAsync(Window owner, string message, string confirm = "确认更新")
    {
        var content = new StackPanel { Margin = new Avalonia.Thickness(24), Spacing = 16, Children = { new TextBlock { Text = message, TextWrapping = Avalonia.Media.TextWrapping.Wrap } } };
        var buttons = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 12, HorizontalAlignment = Avalonia.Layout.HorizontalAlignment.Right };
        var window = new Window { Title = "晓港", Width = 360, SizeToContent = Avalonia.Controls.SizeToContent.Height, CanResize = false, ShowInTaskbar = false, WindowStartupLocation = WindowStartupLocation.CenterOwner, Content = content };
        // IsCancel lets Escape trigger cancel, and IsDefault lets Enter trigger accept.
        var cancel = new Button { Content = "稍后", IsCancel = true };
        var accept = new Button { Content = confirm, IsDefault = true };

        cancel.Click += (_, _) => window.Close(false);
        accept.Click += (_, _) => window.Close(true);
        buttons.Children.Add(cancel);
        buttons.Children.Add(accept);
        // The button row is added after the message so that it renders below the text.
        content.Children.Add(buttons);
        return await window.ShowDialog<bool>(owner);
    }

    public static async Task EasterEggAsync(Window owner)
    {
        // The follow-up dialog opens only if the first one is confirmed, and its own result is
        // ignored.
        if (await ConfirmAsync(owner, "你在找什么？彩蛋吗。", "对"))
        {
            await ConfirmAsync(owner, "其实这段对话就是彩蛋，我还没想好彩蛋是什么。可能这个APP的名字就是最大的彩蛋，灵感来源于晓港公园", "好");
        }
    }
}
