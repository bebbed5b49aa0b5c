/*
 * Serves the feedback mailbox over the control channel. Each list, read or send operation becomes
 * a JSON request on the "feedback" command, and the reply's mailbox payload is deserialized into
 * the expected type.
 */
using MyProxy.Services;
using System.Text.Json;
namespace MyProxy.Gui;
internal sealed class ControlMailbox(ControlClient client) : IFeedbackMailbox
{
    private async Task<T> RequestAsync<T>(MailboxRequest request, CancellationToken ct)
    {
        var response = await client.SendAsync("feedback", JsonSerializer.Serialize(request, FeedbackService.JsonOptions), ct);
        // A failed reply or a missing payload becomes an exception with a user-facing message.
        if (!response.Ok || response.Mailbox is null) throw new InvalidOperationException("暂时无法连接信箱，请检查后台服务和设备绑定。");
        return JsonSerializer.Deserialize<T>(response.Mailbox.Value, FeedbackService.JsonOptions) ?? throw new InvalidOperationException("暂时无法读取信箱。");
    }
    public Task<FeedbackItem[]> ListAsync(CancellationToken ct) => RequestAsync<FeedbackItem[]>(new("list", "", "", ""), ct);
    public Task<FeedbackItem> ReadAsync(string id, CancellationToken ct) => RequestAsync<FeedbackItem>(new("read", id, "", ""), ct);
    /// <summary>
    /// The reply payload is read as a JsonElement and discarded, so the call exists only to surface
    /// errors.
    /// </summary>
    public async Task SendAsync(string id, string requestId, string message, CancellationToken ct) => await RequestAsync<JsonElement>(new("send", id, requestId, message), ct);
}
