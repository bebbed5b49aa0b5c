/*
 * Holds the web-default JSON options (camel-case names, read case-insensitively) that the control
 * client uses for requests and answers, and declares the mailbox contract with its request and
 * item records.
 */
using System.Text.Json;

namespace MyProxy.Services;

internal static class FeedbackService
{
    public static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);
}

internal interface IFeedbackMailbox
{
    Task<FeedbackItem[]> ListAsync(CancellationToken ct);
    Task<FeedbackItem> ReadAsync(string id, CancellationToken ct);
    Task SendAsync(string id, string requestId, string message, CancellationToken ct);
}

internal sealed record MailboxRequest(string Action, string Id, string RequestId, string Message);

internal sealed record FeedbackItem(string Id, string Title, string[] Messages);
