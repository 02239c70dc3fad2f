// Stand-in for the WMS/robot server's side of the StationUI messages: the state of one station group
// (users and token, delivery orders on one rack, bins, the robot bringing the rack, the receive order,
// settings), read from data.json, and the answer to each MessageRequest computed from it.
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WmsServer;

public class Data
{
    public string StationGroupId { get; set; }
    public int StationId { get; set; }
    public string TaskType { get; set; }
    public string PauseStatus { get; set; }
    public string OrderStatus { get; set; }
    public bool Maintenance { get; set; }
    public int RobotArrivePolls { get; set; }
    public JsonObject DeviceRole { get; set; }
    public List<User> Users { get; set; }
    public Rack Rack { get; set; }
    public List<Bin> Bins { get; set; }
    public List<Order> Orders { get; set; }
    public JsonObject Receive { get; set; }
    public List<JsonObject> Robots { get; set; }
    public Dictionary<string, string> Config { get; set; }
    public JsonArray LayerColors { get; set; }
    public JsonArray WatchItems { get; set; }
    public Dictionary<string, JsonObject> UpdateVersions { get; set; }
}

public class User
{
    public int UserId { get; set; }
    public string UserName { get; set; }
    public string PassWord { get; set; }
    public string Card { get; set; }
    public string UserNick { get; set; }
    public int[] Rules { get; set; }
}

public class Rack
{
    public int PodId { get; set; }
    public string PodName { get; set; }
    public string PodType { get; set; }
    public Dictionary<int, List<RackLayer>> Sides { get; set; }
}

public class RackLayer
{
    public int Layer { get; set; }
    public int Height { get; set; }
    public int[] Widths { get; set; }
}

public class Bin
{
    public int BinLocation { get; set; }
    public string BinBarcode { get; set; }
}

public class Order
{
    public string RequestNo { get; set; }
    public string AccountNumber { get; set; }
    public string ProductCode { get; set; }
    public string Barcode { get; set; }
    public string LotNo { get; set; }
    public string ProductName { get; set; }
    public int Qty { get; set; }
    public int UsableQty { get; set; }
    public int CanPerCase { get; set; } = 1;
    public int BinId { get; set; }
    public int PodSide { get; set; }
    public int Layer { get; set; }
    public int Row { get; set; }
    public string BinColor { get; set; }
    public int[] BoxColor { get; set; }
    public string PutawayBarcode { get; set; }

    // Run-time state: items put into the bin, pallets closed, confirmed at the bin (complete).
    public int Scanned, Pallets;
    public bool Confirmed;
    public bool Picked => Scanned >= UsableQty;
}

/// <summary>One connected StationUI (on /api) or customer (on /pub).</summary>
public class Client
{
    public string Name;
    public string Menu;
}

public class Wms
{
    static readonly JsonSerializerOptions ReadOptions = new() { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
    static readonly JsonNodeOptions NodeOptions = new() { PropertyNameCaseInsensitive = true };
    // Requests answered without a valid token.
    static readonly HashSet<string> Open = ["DEVICE_START", "CLIENT_LOGIN", "LOGIN_CARD", "HEARTBEAT", "SYSTEM", "POST_POD_LAYOUT_LAYER_COLOR"];

    readonly object gate = new();
    readonly Data d;
    readonly int port;
    string token, userName, pauseStatus, orderStatus, faceAtStation;
    int robotPolls, binSerial;
    bool lastAuto, receiveScanned, receiveComplete;
    Order lastDone;
    public byte[] Screen;

    public Wms(string dataFile, int port)
    {
        d = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile), ReadOptions);
        foreach (var o in d.Orders) if (o.UsableQty == 0) o.UsableQty = o.Qty;
        pauseStatus = d.PauseStatus;
        orderStatus = d.OrderStatus;
        this.port = port;
    }

    static JsonObject Msg(string type, string msgId, string result, object data) => new()
    {
        ["messageType"] = type, ["msgId"] = msgId, ["result"] = result,
        ["data"] = data is JsonNode n ? n.DeepClone() : JsonSerializer.SerializeToNode(data),
    };

    static string S(JsonNode n, string key) => n is JsonObject o ? o[key]?.ToString() : null;
    static int I(JsonNode n, string key) => int.TryParse(S(n, key), out var v) ? v : 0;
    static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

    Order Current => d.Orders.FirstOrDefault(o => !o.Picked && !o.Confirmed);
    Order Unconfirmed => d.Orders.FirstOrDefault(o => o.Picked && !o.Confirmed);
    string Face(Order o) => $"{d.Rack.PodId}-{o.PodSide}";
    bool Arrived(Order o) => o != null && faceAtStation == Face(o);
    static string Letter(int side) => ((char)('A' + side - 1)).ToString();
    string Location(int side, int layer, int row) => $"{d.Rack.PodName}-{Letter(side)}{layer}{row:D2}";
    public string ImageUrl(string code) => $"http://127.0.0.1:{port}/images/product?code={Uri.EscapeDataString(code ?? "")}";

    /// <summary>Answers one text frame: the reply first, then any push for this client.</summary>
    public List<JsonObject> Handle(Client c, string text)
    {
        JsonObject req;
        try { req = JsonNode.Parse(text, NodeOptions) as JsonObject; }
        catch (JsonException e) { return [Msg("NONE", null, "400", e.Message)]; }
        var extra = new List<JsonObject>();
        lock (gate) return [Reply(c, req, extra), .. extra];
    }

    JsonObject Reply(Client c, JsonObject req, List<JsonObject> extra)
    {
        string type = S(req, "messageType"), msgId = S(req, "msgId");
        var data = req?["data"];
        if (!Open.Contains(type) && (token == null || S(req, "token") != token)) return Msg(type, msgId, "403", null);
        string result = "200";
        object answer;
        switch (type)
        {
            case "HEARTBEAT":
                c.Menu = S(data, "CurrentMenuType");
                answer = new
                {
                    CurrentTime = Now, d.TaskType, PauseStatus = pauseStatus, OrderStatus = orderStatus, d.Maintenance,
                    ErrStatus = d.Robots.Where(r => I(r, "errorCode") != 0), d.WatchItems,
                };
                break;
            case "DEVICE_START":
                var role = (JsonObject)d.DeviceRole.DeepClone();
                role["DeviceId"] = S(data, "DeviceId");
                role["UpdateTime"] = Now;
                answer = role;
                break;
            case "CLIENT_LOGIN":
            case "LOGIN_CARD":
                string card = S(data, "Card"), name = S(data, "UserName"), pass = S(data, "PassWord");
                var user = type == "LOGIN_CARD"
                    ? d.Users.Find(u => !string.IsNullOrEmpty(card) && u.Card == card)
                    : d.Users.Find(u => u.UserName == name && u.PassWord == pass);
                if (user == null)
                {
                    result = "401";
                    answer = new { Token = (string)null, Result = type == "LOGIN_CARD" ? "UNKNOWN CARD" : "WRONG USER OR PASSWORD" };
                    break;
                }
                token = Guid.NewGuid().ToString("N");
                userName = user.UserName;
                answer = new { Token = token, Result = "SUCCESS", user.UserId, user.UserNick, user.Rules };
                break;
            case "SYSTEM":
                answer = d.Config.Select((kv, i) => new { Id = i + 1, ConfigKey = kv.Key, ConfigValue = kv.Value });
                break;
            case "POST_POD_LAYOUT_LAYER_COLOR":
                answer = d.LayerColors;
                break;
            case "OPERATION_DELIVERY_INFO":
                answer = Info(extra);
                break;
            case "OPERATION_BIN_LIST":
                answer = BinList();
                break;
            case "OPERATION_DELIVERY_ENTER_QTY":
                answer = EnterQty(I(data, "Qty"));
                break;
            case "OPERATION_DELIVERY_ETAG_COMPLETE":
                answer = ETag(I(data, "BinId"));
                break;
            case "OPERATION_DELIVERY_SHORTAGE":
                answer = Shortage();
                break;
            case "OPERATION_STATION_GROUP_AUTO_COMPLETE_ORDERS":
                answer = AutoComplete();
                break;
            case "DELIVERY_OPERATION_CHANGE_BIN":
                var order = d.Orders.Find(o => o.RequestNo == S(data, "RequestNo"));
                if (order == null) result = "404";
                answer = order == null ? 0 : ++order.Pallets;
                break;
            case "OPERATION_BIND_BIN":
            case "OPERATION_COMPLETE_BIN_BAR_CODE":
                answer = BindBin(I(data, "BinId"), S(data, "BinBarcode"), type == "OPERATION_COMPLETE_BIN_BAR_CODE");
                break;
            case "UPDATE_OPERATION_STATUS":
            case "UPDATE_OPERATION_ORDER_STATUS":
                string status = S(data, "status");
                if (status != "RUNNING" && status != "STOP") { result = "400"; answer = -1; break; }
                var cur = Current;
                if (status == "STOP" && (Unconfirmed != null || Arrived(cur) && cur.Scanned > 0)) { answer = -409; break; }
                if (type == "UPDATE_OPERATION_STATUS") pauseStatus = status; else orderStatus = status;
                answer = 1;
                break;
            case "OPERATION_ROBOT_STATUS":
                answer = RobotStatus();
                break;
            case "GET_RACK_SIDE_CONTAINER":
                string rack = S(data, "RackId")?.Trim(), face = S(data, "Rackface")?.Trim().ToUpperInvariant();
                int side = int.TryParse(face, out var n) ? n : face?.Length == 1 ? face[0] - 'A' + 1 : 0;
                bool known = rack == d.Rack.PodId.ToString() || string.Equals(rack, d.Rack.PodName, StringComparison.OrdinalIgnoreCase);
                answer = known && d.Rack.Sides.ContainsKey(side) ? Boxes(side) : Array.Empty<object>();
                break;
            case "OPERATION_RECEIVE_INFO":
                var info = (JsonObject)d.Receive.DeepClone();
                info["StationGroupId"] = d.StationGroupId;
                info["StationId"] = d.StationId;
                info["ProductImage"] = ImageUrl(S(info, "Barcode"));
                info["Status"] = receiveComplete ? "COMPLETE" : receiveScanned ? "SCANNED" : "WAIT_SCAN";
                answer = info;
                break;
            case "OPERATION_RECEIVE_SCAN_BARCODE":
                string code = S(data, "ProductCode"), expected = S(d.Receive, "Barcode");
                receiveScanned |= code == expected;
                answer = code == expected ? "SUCCESS"
                    : string.IsNullOrWhiteSpace(code) ? "EMPTY PALLET CODE"
                    : $"PALLET CODE {code} IS NOT THE ONE OF ORDER {S(d.Receive, "RequestNo")}";
                break;
            case "OPERATION_RECEIVE_COMPLETE_CONFIRM":
                receiveComplete |= receiveScanned;
                answer = new { Status = receiveComplete ? "COMPLETE" : "UN_COMPLETE" };
                break;
            case "SYSTEM_RECEIVE_STATIONUI_SCREEN":
                try { Screen = Convert.FromBase64String(S(data, "UiImage") ?? ""); }
                catch (FormatException) { result = "400"; }
                answer = Screen?.Length ?? 0;
                break;
            case "DATA_FORWARDED_TO_WMS":
            case "DATA_FORWARDED_TO_BOT_SERVER":
                var inner = Reply(c, data as JsonObject ?? new JsonObject(), extra);
                return Msg(type == "DATA_FORWARDED_TO_WMS" ? "RECEIVE_DATA_FROM_WMS" : "RECEIVE_DATA_FROM_BOT_SERVER",
                    msgId, S(inner, "result"), inner);
            default:
                result = "404";
                answer = null;
                break;
        }
        return Msg(type ?? "NONE", msgId, result, answer);
    }

    /// <summary>Counts one poll of a robot still on its way; after RobotArrivePolls polls it is at the station.</summary>
    void Poll()
    {
        var o = Current;
        if (o == null || Arrived(o)) return;
        if (++robotPolls >= d.RobotArrivePolls) { faceAtStation = Face(o); robotPolls = 0; }
    }

    object Info(List<JsonObject> extra)
    {
        Poll();
        var o = Current;
        var u = Unconfirmed;
        bool arrived = Arrived(o);
        if (arrived)
        {
            // The rack face of the order is at the station: send its layout and the bins, as the rack's arrival does.
            extra.Add(Msg("OPERATION_DELIVERY_POD_LAYOUT", null, "200", Boxes(o.PodSide)));
            extra.Add(Msg("OPERATION_BIN_LIST", null, "200", BinList()));
        }
        return new
        {
            PoachingId = o?.RequestNo, d.StationGroupId, d.StationId, o?.RequestNo, o?.Barcode, o?.ProductCode, o?.LotNo,
            ProductName = o == null ? null : WebUtility.UrlEncode(o.ProductName),
            ProductImage = o == null ? null : ImageUrl(o.ProductCode),
            Qty = arrived ? o.Qty : 0, UsableQty = o?.UsableQty ?? 0,
            PodId = d.Rack.PodId, PodSide = o?.PodSide ?? 0,
            LocationCode = o == null ? null : Location(o.PodSide, o.Layer, o.Row),
            Status = o == null ? "NO_TASK" : arrived ? "PICKING" : "GO_TO_STATION", AssignStatus = o == null ? null : "ASSIGN",
            binId = o?.BinId ?? 0, BinText = o?.BinId.ToString(), ScanProducts = o?.Scanned ?? 0, ScanLocations = arrived ? 1 : 0,
            OrderItems = o == null ? [] : new[] { new { o.Qty, o.ProductName, d.Rack.PodId, Status = arrived ? "PICKING" : "WAITING" } },
            BoxColor = o?.BoxColor == null ? null : new { ColorR = o.BoxColor[0], ColorG = o.BoxColor[1], ColorB = o.BoxColor[2] },
            BinColor = o?.BinColor ?? "255,255,255", PodColor = "255,255,255",
            ConfirmRequestNo = lastDone?.RequestNo, ConfirmStationBin = lastDone?.BinId ?? 0, ScanProductFlag = 1,
            o?.PutawayBarcode, o?.AccountNumber,
            UnConfirmOrder = u == null ? null : new { OrderNo = u.RequestNo, BinLocation = u.BinId, IsAllComplete = false },
            IsAutoComplete = lastAuto, CanPerCase = o?.CanPerCase ?? 1,
        };
    }

    object BinList() => d.Bins.Select(b =>
    {
        var o = d.Orders.FirstOrDefault(x => !x.Confirmed && x.BinId == b.BinLocation);
        return new { b.BinBarcode, BinText = b.BinLocation.ToString(), b.BinLocation, o?.RequestNo, Status = o == null ? 0 : 1 };
    });

    object Boxes(int side) => d.Rack.Sides[side].SelectMany(l => l.Widths.Select((w, i) => new
    {
        Id = side * 1000 + l.Layer * 100 + i + 1, d.Rack.PodName, d.Rack.PodId, d.Rack.PodType, PodSide = side,
        LocationBarCode = Location(side, l.Layer, i + 1), CustomBarCode = $"{Letter(side)}{l.Layer}{i + 1:D2}",
        l.Layer, LayerHeight = l.Height, RowIndex = i + 1, RowWidth = w,
        Dimension = $"{w}x{l.Height}x60", Volume = w * l.Height * 60, UpdateTime = Now,
    }));

    static object ScanError(string detail) => new { ResultCode = -1, ResultDetail = detail, PodId = 0 };

    object ScanResult(Order o, int code, bool complete, string detail) => new
    {
        ResultCode = code, CompleteOrder = complete ? o.RequestNo : null, AllComplete = d.Orders.All(x => x.Confirmed) ? 1 : 0,
        PodId = d.Rack.PodId, ResultDetail = detail, ScanProductFlag = 1, ScanProducts = o.Scanned, ScanLocations = 1,
        CompleteBin = complete ? o.BinId : 0,
    };

    object EnterQty(int qty)
    {
        var o = Current;
        if (!Arrived(o)) return ScanError("NO ORDER AT THE STATION");
        if (qty < 1) return ScanError($"WRONG QUANTITY {qty}");
        o.Scanned += Math.Min(qty, o.UsableQty - o.Scanned);
        // A fully picked order waits for the confirmation at its bin (e-tag or bin button).
        return ScanResult(o, o.Picked ? 18 : 16, false, $"{o.RequestNo}: {o.Scanned}/{o.UsableQty}");
    }

    object Complete(Order o, bool auto)
    {
        o.Scanned = Math.Max(o.Scanned, o.UsableQty);
        o.Confirmed = true;
        lastAuto = auto;
        lastDone = o;
        return ScanResult(o, 18, true, $"{o.RequestNo} COMPLETE");
    }

    /// <summary>The confirmation at a bin: completes the order waiting there, or the current order if it is that bin's.</summary>
    object ETag(int bin)
    {
        var u = Unconfirmed;
        var o = Current;
        if (u != null && u.BinId == bin) return Complete(u, false);
        if (Arrived(o) && o.BinId == bin) return Complete(o, false);
        return ScanError($"BIN {bin} HAS NO ORDER TO COMPLETE");
    }

    object Shortage()
    {
        var o = Current;
        if (!Arrived(o)) return ScanError("NO ORDER AT THE STATION");
        o.UsableQty = o.Scanned;
        return Complete(o, false);
    }

    /// <summary>Completes the orders waiting for confirmation and the current one.</summary>
    object AutoComplete()
    {
        var cur = Current;
        object last = ScanError("NO ORDER TO COMPLETE");
        foreach (var o in d.Orders.Where(o => !o.Confirmed && (o.Picked || o == cur)).ToList()) last = Complete(o, true);
        return last;
    }

    object BindBin(int binId, string barcode, bool newBin)
    {
        var b = d.Bins.Find(x => x.BinLocation == binId);
        if (b == null) return new { Result = 0, Desc = $"UNKNOWN BIN {binId}" };
        if (!string.IsNullOrEmpty(barcode)) b.BinBarcode = barcode;
        else if (newBin || string.IsNullOrEmpty(b.BinBarcode)) b.BinBarcode = $"BIN-{binId:D2}-{++binSerial:D3}";
        if (lastDone?.BinId == binId) lastDone = null;
        return new { Result = 1, Desc = b.BinBarcode };
    }

    object RobotStatus()
    {
        Poll();
        var o = Current;
        bool allDone = d.Orders.All(x => x.Confirmed);
        bool atStation = Arrived(o) || o == null && !allDone;
        return new[]
        {
            new
            {
                PoachingId = o?.RequestNo, d.Rack.PodId, RobotId = I(d.Robots[0], "robotId"),
                PointX = atStation ? 0 : (d.RobotArrivePolls - robotPolls) * 1000, PointY = 0, d.StationId,
                Status = allDone ? "NO_TASK" : atStation ? "ARRIVE_STATION" : "GO_TO_STATION", UpdateTime = Now,
            },
        };
    }

    /// <summary>
    /// A message for the control call to send to every client. For the notices other devices send, the server
    /// first does what they mean (the e-tag confirmation, a watch's quantity or completion, auto-complete), taking
    /// the bin or quantity from the body's data when given, and sends the computed data; any other message goes
    /// out as given.
    /// </summary>
    public JsonObject Push(string body)
    {
        var m = JsonNode.Parse(body, NodeOptions) as JsonObject;
        string type = S(m, "messageType") ?? throw new JsonException("the body needs a messageType");
        var data = m["data"];
        lock (gate)
        {
            var o = Current;
            object computed = type switch
            {
                "OPERATION_DELIVERY_ETAG_COMPLETE" => ETag(data == null ? Unconfirmed?.BinId ?? o?.BinId ?? 0 : I(data, "BinId")),
                "WATCH_CHANGE_QTY_NOTICE_UI" => WatchQty(o, data == null ? o?.UsableQty ?? 0 : I(data, "Qty")),
                "WATCH_COMPLETE_TASK_NOTICE_UI" => o == null ? ScanError("NO ORDER") : Complete(o, false),
                "OPERATION_STATION_GROUP_AUTO_COMPLETE_ORDERS" => AutoComplete(),
                _ => data,
            };
            return Msg(type, null, S(m, "result") ?? "200", computed);
        }
    }

    object WatchQty(Order o, int qty)
    {
        if (o != null) o.UsableQty = Math.Max(qty, o.Scanned);
        return new { Id = o == null ? 0 : d.Orders.IndexOf(o) + 1, Qty = o?.UsableQty ?? 0 };
    }

    public JsonObject UpdateVersion(string type) => type != null && d.UpdateVersions.TryGetValue(type, out var v) ? v : null;

    /// <summary>Whether the code names a product or pallet this server knows (so it has an image).</summary>
    public bool KnownCode(string code) => d.Orders.Any(o => o.ProductCode == code) || S(d.Receive, "Barcode") == code;

    public object State(IEnumerable<Client> clients)
    {
        lock (gate)
        {
            var o = Current;
            return new
            {
                CurrentOrder = o?.RequestNo, UnconfirmedOrder = Unconfirmed?.RequestNo, FaceAtStation = faceAtStation,
                RobotPolls = robotPolls, RobotArrived = Arrived(o), PauseStatus = pauseStatus, OrderStatus = orderStatus,
                LoggedInUser = userName, Token = token, IsAutoComplete = lastAuto,
                Orders = d.Orders.Select(x => new { x.RequestNo, x.Qty, x.UsableQty, x.Scanned, x.Picked, x.Confirmed, x.Pallets, x.BinId }),
                Bins = BinList(),
                Receive = new { Scanned = receiveScanned, Complete = receiveComplete },
                LastScreenshotBytes = Screen?.Length ?? 0,
                Clients = clients.Select(c => new { c.Name, c.Menu }),
            };
        }
    }
}
