/*
 * Runs the mailbox over a real loopback connection to a ControlServer seeded from a two-item
 * store. The constructor starts the server and points the address variable at it before any client
 * is built, because the client reads that variable when it is constructed. Dispose stops the
 * server and clears the variable.
 */
using System.Net;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using ControlService;
using MyProxy.Services;
using Xunit;

namespace MyProxy.Gui.Tests;

public sealed class MailboxTests : IDisposable
{
    private const string Store = """
        [{ "id": "1", "title": "连接速度变慢", "messages": ["最近晚上很慢。"] }, { "id": "2", "title": "希望增加深色模式", "messages": [] }]
        """;
    private const string Unreachable = "暂时无法连接信箱，请检查后台服务和设备绑定。";

    /// <summary>
    /// Port 0 lets the system pick a free port, which Port reports after Start. xUnit builds a new
    /// instance for each test, so every test gets its own store and request-id set.
    /// </summary>
    private readonly ControlServer _server = new(new IPEndPoint(IPAddress.Loopback, 0), Store);

    public MailboxTests()
    {
        _server.Start();
        Environment.SetEnvironmentVariable(ControlClient.AddressVariable, $"127.0.0.1:{_server.Port}");
    }

    public void Dispose()
    {
        _server.Stop();
        Environment.SetEnvironmentVariable(ControlClient.AddressVariable, null);
    }

    private static ControlMailbox Mailbox() => new(new ControlClient());

    [Fact]
    public async Task ListsReadsAndSends()
    {
        var mailbox = Mailbox();

        var items = await mailbox.ListAsync(default);
        Assert.Equal(new[] { "连接速度变慢", "希望增加深色模式" }, items.Select(i => i.Title));
        Assert.Equal(new[] { "最近晚上很慢。" }, (await mailbox.ReadAsync("1", default)).Messages);

        await mailbox.SendAsync("1", "r1", "已经好多了。", default);
        Assert.Equal(new[] { "最近晚上很慢。", "已经好多了。" }, (await mailbox.ReadAsync("1", default)).Messages);
    }

    [Fact]
    public async Task RepeatedRequestIdIsStoredOnce()
    {
        var mailbox = Mailbox();

        // The second send repeats request id r1, so its message is stored once and item 2, which
        // starts empty, ends with one message.
        await mailbox.SendAsync("2", "r1", "谢谢。", default);
        await mailbox.SendAsync("2", "r1", "谢谢。", default);
        Assert.Equal(new[] { "谢谢。" }, (await mailbox.ReadAsync("2", default)).Messages);
    }

    [Fact]
    public async Task UnknownItemRaisesTheMailboxMessage()
    {
        // Item 9 is not in the store, so the server answers not Ok; the test expects the same
        // message as when the service cannot be reached.
        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => Mailbox().ReadAsync("9", default));
        Assert.Equal(Unreachable, error.Message);
        await Assert.ThrowsAsync<InvalidOperationException>(() => Mailbox().SendAsync("9", "r1", "在吗？", default));
    }

    [Fact]
    public async Task ServiceNotRunningRaisesTheSameMessage()
    {
        _server.Stop();

        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => Mailbox().ListAsync(default));
        Assert.Equal(Unreachable, error.Message);
    }

    [AvaloniaFact]
    public void WindowReadsAndAnswersMailAndShowsItsError()
    {
        var window = new MainWindow();
        window.Show();

        window.Click(window.MailboxButton);
        Ui.WaitFor(() => window.MailList.ItemCount == 2);
        window.MailList.SelectedIndex = 0;
        Ui.WaitFor(() => window.Messages.ItemCount == 1);
        // This click comes before any reply is typed, and the exact two-message check below holds
        // only if it adds nothing.
        window.Click(window.SendButton);
        window.Reply.Text = "已经好多了。";
        window.Click(window.SendButton);
        Ui.WaitFor(() => window.Messages.ItemCount >= 2);
        Assert.Equal(new[] { "最近晚上很慢。", "已经好多了。" }, window.Messages.Items.Cast<string>());
        Assert.Equal("", window.Reply.Text);
        Assert.False(window.MailError.IsVisible);

        _server.Stop();
        window.Click(window.MailboxButton);
        Ui.WaitFor(() => window.MailError.IsVisible);
        Assert.Equal(Unreachable, window.MailError.Text);
    }
}
