/*
 * Drives the main window. A click on the orb steps a connection state through a fixed cycle, and
 * ShowState mirrors it in the orb's style class, the status text and theme, the spinner, and
 * whether the mode selector is enabled. The token segments swap the app's palette through
 * App.UseTokens. The mailbox handlers list, read and reply to feedback through MailAsync, which
 * turns an InvalidOperationException into a visible message instead of letting it escape.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Styling;
using CompiledAvaloniaXaml;
using MyProxy.Services;

namespace MyProxy.Gui;

public partial class MainWindow : Window
{
    /// <summary>The connection states the orb theme styles, in the order a click steps through them.</summary>
    private static readonly string[] States = { "idle", "connecting", "connected", "disconnecting", "error", "checkbad" };

    private readonly ProxyModeState _mode = new();
    private readonly IFeedbackMailbox _mailbox = new ControlMailbox(new ControlClient());
    private int _state;

    public MainWindow()
    {
        InitializeComponent();
        DataContext = _mode;
        ShowState();
    }

    private void OnOrbClick(object? sender, RoutedEventArgs e)
    {
        // Wraps after the last state: from checkbad at index 5, (5 + 1) % 6 gives 0, back to idle.
        _state = (_state + 1) % States.Length;
        ShowState();
    }

    private void ShowState()
    {
        var state = States[_state];
        // Removing every state name first leaves exactly one state class on the orb.
        Orb.Classes.RemoveAll(States);
        Orb.Classes.Add(state);
        (Status.Text, var theme) = state switch
        {
            "connecting" => ("正在连接…", "StatusConnectingTextStyle"),
            "connected" => ("已连接", "StatusSuccessTextStyle"),
            "disconnecting" => ("正在断开…", "StatusConnectingTextStyle"),
            "error" => ("连接失败", "StatusErrorTextStyle"),
            "checkbad" => ("检测未通过", "StatusErrorTextStyle"),
            _ => ("未连接", "SecondaryTextStyle"),
        };
        // Looks the theme up in the application's resources, where the merged theme dictionary
        // builds it on first use.
        Status.Theme = (ControlTheme)Application.Current!.FindResource(theme)!;
        Spinner.IsVisible = state is "connecting" or "disconnecting";
        _mode.IsModeSelectionEnabled = state == "idle";
    }

    private void OnTokensClick(object? sender, RoutedEventArgs e)
    {
        var app = (App)Application.Current!;
        if (sender == PorcelainSegment)
        {
            PorcelainSegment.IsChecked = true;
            CeramicSegment.IsChecked = DesignSegment.IsChecked = false;
            app.UseTokens(ButtonTemplate.PopulatePorcelainTokens);
            return;
        }
        PorcelainSegment.IsChecked = false;
        // Any sender other than the Porcelain and Ceramic segments, including the Design segment,
        // gets the DesignTokens palette.
        app.UseTokens(sender == CeramicSegment ? ButtonTemplate.PopulateCeramicTokens : ButtonTemplate.PopulateDesignTokens);
    }

    private async void OnUpdateClick(object? sender, RoutedEventArgs e)
    {
        var confirmed = await BetaDialogs.ConfirmAsync(this, "发现新版本，现在更新吗？");
        UpdateAnswer.Text = confirmed ? "已确认更新。" : "已暂缓更新。";
    }

    private async void OnTitlePressed(object? sender, PointerPressedEventArgs e) => await BetaDialogs.EasterEggAsync(this);

    private async void OnMailboxClick(object? sender, RoutedEventArgs e)
    {
        MailboxPanel.IsVisible = true;
        await MailAsync(async ct => MailList.ItemsSource = await _mailbox.ListAsync(ct));
    }

    private async void OnMailSelected(object? sender, SelectionChangedEventArgs e)
    {
        if (MailList.SelectedItem is FeedbackItem item)
            await MailAsync(async ct => Messages.ItemsSource = (await _mailbox.ReadAsync(item.Id, ct)).Messages);
    }

    private async void OnSendClick(object? sender, RoutedEventArgs e)
    {
        if (MailList.SelectedItem is not FeedbackItem item || string.IsNullOrWhiteSpace(Reply.Text))
            return;
        // Copied before the await, so the text sent is the text present at the click.
        var message = Reply.Text;
        await MailAsync(async ct =>
        {
            await _mailbox.SendAsync(item.Id, Guid.NewGuid().ToString("N"), message, ct);
            // Cleared only after SendAsync returns, so a failed send keeps the reply for another
            // try.
            Reply.Text = "";
            Messages.ItemsSource = (await _mailbox.ReadAsync(item.Id, ct)).Messages;
        });
    }

    /// <summary>Shows the mailbox's own message while a call fails, and hides it once one succeeds.</summary>
    private async Task MailAsync(Func<CancellationToken, Task> call)
    {
        // Only InvalidOperationException is caught, and the error label stays visible until a
        // later call completes.
        try
        {
            await call(CancellationToken.None);
            MailError.IsVisible = false;
        }
        catch (InvalidOperationException error)
        {
            MailError.Text = error.Message;
            MailError.IsVisible = true;
        }
    }
}
