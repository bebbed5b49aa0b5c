using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace MyProxy.Services;

/// <summary>
/// Talks to the background service's control endpoint: one JSON request line and one JSON answer
/// line per call, over a loopback socket. The address comes from MYPROXY_CONTROL_ADDRESS
/// (host:port) and defaults to this machine.
/// </summary>
internal sealed class ControlClient
{
    public const string AddressVariable = "MYPROXY_CONTROL_ADDRESS";
    private readonly string _host;
    private readonly int _port;

    public ControlClient()
    {
        var address = Environment.GetEnvironmentVariable(AddressVariable) is { Length: > 0 } value ? value : "127.0.0.1:47821";
        var colon = address.LastIndexOf(':');
        _host = address[..colon];
        _port = int.Parse(address[(colon + 1)..]);
    }

    /// <summary>
    /// Answers not Ok when the service cannot be reached or its answer cannot be read.
    /// </summary>
    public async Task<ControlResponse> SendAsync(string command, string payload, CancellationToken ct)
    {
        try
        {
            using var tcp = new TcpClient();
            await tcp.ConnectAsync(_host, _port, ct);
            await using var stream = tcp.GetStream();
            var request = JsonSerializer.Serialize(new ControlRequest(command, payload), FeedbackService.JsonOptions);
            await stream.WriteAsync(Encoding.UTF8.GetBytes(request + "\n"), ct);
            using var reader = new StreamReader(stream, Encoding.UTF8);
            var answer = await reader.ReadLineAsync(ct);
            return answer is null ? new ControlResponse(false, null) : JsonSerializer.Deserialize<ControlResponse>(answer, FeedbackService.JsonOptions) ?? new ControlResponse(false, null);
        }
        catch (Exception e) when (e is SocketException or IOException or JsonException)
        {
            return new ControlResponse(false, null);
        }
    }
}

internal sealed record ControlRequest(string Command, string Payload);

internal sealed record ControlResponse(bool Ok, JsonElement? Mailbox);
