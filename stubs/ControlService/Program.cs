// Stand-in for the background service's control endpoint. See ControlServer.cs.
using System.Net;
using ControlService;

var address = Environment.GetEnvironmentVariable("MYPROXY_CONTROL_ADDRESS") is { Length: > 0 } value ? value : "127.0.0.1:47821";
var store = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "mailbox.json");
var server = new ControlServer(IPEndPoint.Parse(address), File.ReadAllText(store));
server.Start();
Console.WriteLine($"control endpoint stand-in listening on {address}, store {store}");
await Task.Delay(Timeout.Infinite);
