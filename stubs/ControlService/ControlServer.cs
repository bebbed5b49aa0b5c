// A stand-in for the background service's control endpoint and the mailbox server behind its
// device binding, neither of which is part of this code. It answers `feedback` requests from its
// own store, loaded at start from JSON: one request line and one answer line per connection.
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ControlService;

public sealed class ControlServer
{
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);
    private readonly TcpListener _listener;
    private readonly List<Item> _items;
    private readonly HashSet<string> _requestIds = new();

    public ControlServer(IPEndPoint endpoint, string storeJson)
    {
        _listener = new TcpListener(endpoint);
        _items = JsonSerializer.Deserialize<List<Item>>(storeJson, Json)!;
    }

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public void Start()
    {
        _listener.Start();
        _ = AcceptAsync();
    }

    public void Stop() => _listener.Stop();

    private async Task AcceptAsync()
    {
        while (true)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(); }
            catch (Exception e) when (e is SocketException or ObjectDisposedException) { return; }
            _ = ServeAsync(client);
        }
    }

    private async Task ServeAsync(TcpClient client)
    {
        using (client)
        {
            var stream = client.GetStream();
            var line = await new StreamReader(stream).ReadLineAsync();
            await using var writer = new StreamWriter(stream);
            await writer.WriteLineAsync(Answer(line));
        }
    }

    /// <summary>Answers one request line: {"ok":true,"mailbox":…}, or {"ok":false} for what it cannot serve.</summary>
    public string Answer(string? line)
    {
        object? mailbox;
        try
        {
            var request = JsonNode.Parse(line ?? "")!;
            var payload = JsonNode.Parse((string)request["payload"]!)!;
            mailbox = (string?)request["command"] == "feedback" ? Feedback((string?)payload["action"], (string?)payload["id"], (string?)payload["requestId"], (string?)payload["message"]) : null;
        }
        catch (Exception e) when (e is JsonException or InvalidOperationException or NullReferenceException)
        {
            mailbox = null;
        }
        return JsonSerializer.Serialize(new { ok = mailbox is not null, mailbox }, Json);
    }

    private object? Feedback(string? action, string? id, string? requestId, string? message)
    {
        lock (_items)
        {
            if (action == "list")
                return _items.ToArray();
            var item = _items.Find(i => i.Id == id);
            if (item is null)
                return null;
            if (action == "read")
                return item;
            if (action != "send")
                return null;
            // A request sent again, after a lost answer say, is stored once.
            if (_requestIds.Add(requestId ?? ""))
                item.Messages.Add(message ?? "");
            return item;
        }
    }

    private sealed record Item(string Id, string Title, List<string> Messages);
}
