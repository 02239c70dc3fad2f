// Stand-in for the WMS/robot server StationUI is a client of, listening on 127.0.0.1 only:
//   ws://127.0.0.1:PORT/api (and /pub?id=&name=)  the messages (answered by Wms.cs)
//   POST /control/push, GET /control/state          loopback control calls standing in for other devices
//   GET /control/screen                             the last screenshot a client sent
//   GET /images/product?code=                       product images (a generated PNG)
//   GET /updateversion/lastVersion?type=            the update server's UpdateVersion JSON
//   UDP 127.0.0.1:7788                              the answer to the discovery datagram, sent to port 7789
// Usage: WmsServer [port]   (default 9000, the ServerPort of StationUI.exe.config). Stops on Ctrl-C or when stdin closes.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using WmsServer;

int port = args.Length > 0 ? int.Parse(args[0]) : 9000;
var wms = new Wms(Path.Combine(AppContext.BaseDirectory, "data.json"), port);
var clients = new ConcurrentDictionary<Client, WebSocket>();
var sendLocks = new ConcurrentDictionary<WebSocket, SemaphoreSlim>();
var stop = new CancellationTokenSource();

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
StartDiscovery();
Console.WriteLine($"listening on 127.0.0.1:{port}");

Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Cancel(); };
// Stdin from /dev/null (a background job) is never read, or the server would stop at once.
if (new FileInfo("/proc/self/fd/0").LinkTarget != "/dev/null")
    new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Cancel(); }) { IsBackground = true }.Start();
_ = Task.Run(async () =>
{
    while (listener.IsListening)
    {
        var ctx = await listener.GetContextAsync();
        _ = Task.Run(() => Serve(ctx));
    }
});
stop.Token.WaitHandle.WaitOne();
listener.Stop();
Console.WriteLine("stopped");

async Task Serve(HttpListenerContext ctx)
{
    var rq = ctx.Request;
    string path = rq.Url.AbsolutePath;
    try
    {
        if (rq.IsWebSocketRequest && (path == "/api" || path == "/pub"))
        {
            await RunSocket(ctx, path == "/pub" ? $"{rq.QueryString["name"]} ({rq.QueryString["id"]})" : "station");
            return;
        }
        switch (path)
        {
            case "/control/push" when rq.HttpMethod == "POST":
                JsonObject msg;
                try { msg = wms.Push(new StreamReader(rq.InputStream).ReadToEnd()); }
                catch (JsonException e) { await Write(ctx, 400, "text/plain", e.Message); return; }
                foreach (var ws in clients.Values) await Send(ws, msg);
                await Write(ctx, 200, "application/json", new JsonObject { ["sent"] = clients.Count, ["message"] = msg }.ToJsonString());
                break;
            case "/control/state":
                await Write(ctx, 200, "application/json", JsonSerializer.Serialize(wms.State(clients.Keys)));
                break;
            case "/control/screen" when wms.Screen != null:
                await Write(ctx, 200, "image/jpeg", wms.Screen);
                break;
            case "/updateversion/lastVersion" when wms.UpdateVersion(rq.QueryString["type"]) is JsonObject version:
                await Write(ctx, 200, "application/json", version.ToJsonString());
                break;
            case "/images/product" when wms.KnownCode(rq.QueryString["code"]):
                await Write(ctx, 200, "image/png", ProductPng(rq.QueryString["code"]));
                break;
            default:
                await Write(ctx, 404, "text/plain", "not found");
                break;
        }
    }
    catch (Exception e) when (e is HttpListenerException or IOException or WebSocketException)
    {
        // the peer went away
    }
}

async Task RunSocket(HttpListenerContext ctx, string name)
{
    var ws = (await ctx.AcceptWebSocketAsync(null)).WebSocket;
    var client = new Client { Name = name };
    clients[client] = ws;
    try
    {
        var buffer = new byte[65536];
        var text = new MemoryStream();
        while (ws.State == WebSocketState.Open)
        {
            var r = await ws.ReceiveAsync(buffer, stop.Token);
            if (r.MessageType == WebSocketMessageType.Close)
            {
                await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                break;
            }
            text.Write(buffer, 0, r.Count);
            if (!r.EndOfMessage) continue;
            var replies = wms.Handle(client, Encoding.UTF8.GetString(text.ToArray()));
            text.SetLength(0);
            foreach (var m in replies) await Send(ws, m);
        }
    }
    finally
    {
        clients.TryRemove(client, out _);
        sendLocks.TryRemove(ws, out _);
        ws.Dispose();
    }
}

// Replies and pushes can meet on one socket, which takes one send at a time.
async Task Send(WebSocket ws, JsonObject msg)
{
    var gate = sendLocks.GetOrAdd(ws, _ => new SemaphoreSlim(1));
    await gate.WaitAsync();
    try { await ws.SendAsync(Encoding.UTF8.GetBytes(msg.ToJsonString()), WebSocketMessageType.Text, true, CancellationToken.None); }
    catch (Exception e) when (e is WebSocketException or ObjectDisposedException) { }
    finally { gate.Release(); }
}

static async Task Write(HttpListenerContext ctx, int status, string type, object body)
{
    byte[] bytes = body as byte[] ?? Encoding.UTF8.GetBytes((string)body);
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = type;
    ctx.Response.ContentLength64 = bytes.Length;
    // One request a connection: a client never reuses a connection that the listener is closing.
    ctx.Response.KeepAlive = false;
    await ctx.Response.OutputStream.WriteAsync(bytes);
    ctx.Response.Close();
}

// Answers a datagram ending in WMS_FIND_CLIENT by sending this server's WebSocket port to the sender's port 7789.
void StartDiscovery()
{
    UdpClient udp;
    try { udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 7788)); }
    catch (SocketException e) { Console.WriteLine($"discovery off, UDP port 7788: {e.Message}"); return; }
    _ = Task.Run(async () =>
    {
        var reply = Encoding.ASCII.GetBytes(port.ToString());
        while (true)
        {
            var r = await udp.ReceiveAsync();
            if (Encoding.ASCII.GetString(r.Buffer).EndsWith("WMS_FIND_CLIENT"))
                await udp.SendAsync(reply, reply.Length, new IPEndPoint(r.RemoteEndPoint.Address, 7789));
        }
    });
}

// A 160x160 PNG: a frame and a diagonal band in a colour taken from the code, so each product looks different.
static byte[] ProductPng(string code)
{
    int h = code.Aggregate(17, (a, ch) => a * 31 + ch);
    byte r = (byte)(64 + (h & 127)), g = (byte)(64 + (h >> 7 & 127)), b = (byte)(64 + (h >> 14 & 127));
    const int size = 160;
    var pixels = new MemoryStream();
    using (var z = new ZLibStream(pixels, CompressionLevel.Fastest, true))
        for (int y = 0; y < size; y++)
        {
            z.WriteByte(0);
            for (int x = 0; x < size; x++)
            {
                bool ink = x < 8 || y < 8 || x >= size - 8 || y >= size - 8 || Math.Abs(x - y) < 20;
                z.Write(ink ? [r, g, b] : [255, 255, 255]);
            }
        }
    var png = new MemoryStream();
    png.Write([137, 80, 78, 71, 13, 10, 26, 10]);
    Chunk(png, "IHDR", [.. BigEndian(size), .. BigEndian(size), 8, 2, 0, 0, 0]);
    Chunk(png, "IDAT", pixels.ToArray());
    Chunk(png, "IEND", []);
    return png.ToArray();
}

static void Chunk(Stream png, string type, byte[] data)
{
    byte[] typed = [.. Encoding.ASCII.GetBytes(type), .. data];
    uint crc = 0xFFFFFFFF;
    foreach (byte x in typed)
    {
        crc ^= x;
        for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
    }
    png.Write(BigEndian(data.Length));
    png.Write(typed);
    png.Write(BigEndian((int)~crc));
}

static byte[] BigEndian(int v) => [(byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v];
