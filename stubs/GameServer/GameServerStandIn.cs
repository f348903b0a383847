// Stand-in for the game's servers (gate, login server and connector in one process). It listens on
// 127.0.0.1 only and speaks the wire format written at the top of stubs/Pomelo/PomeloClient.cs:
// 4-byte big-endian length + UTF-8 JSON frames of type handshake / request / response / notify / push.
//
// Answers:
//   handshake                     {"code":200}
//   gate.gateHandler.entry        {"code":200,"host":"127.0.0.1","port":<its own port>}
//   login.loginHandler.entry      {"code":200,"errcode":-1,"data":{"guid":"<player id>","host":"127.0.0.1","port":<its own port>}}
//                                 the player id is given per UID of the request (10001, 10002, ...)
//   connector.entryHandler.entry  {"code":200,"errcode":-1,"data":{"Status":1,"ServerTime":<unix seconds>,
//                                 "Player":{"GUID":"<guid>","Id":<player id>,"Nick":"player<id>","Level":1,
//                                 "ATeamList":[-1,-1,-1,-1,-1],"BTeamList":[-1,-1,-1,-1,-1]}}} (a new player, no team yet)
//   any other route               the body of the reply table (route -> reply body), else {"code":500}
// A route in the reply table is answered from the table, the built-in routes included.
// A member named "after <route>" is an object of push route -> push body: after each reply to <route> those pushes
// are sent, in order, e.g. "after connector.battleHandler.settlement":{"onOpenLimitTimeShop":{"code":200,"errcode":-1,"data":3600}}.
// Every request and notify is recorded (Received); Push sends a push to every connected client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

public class GameServerStandIn : IDisposable
{
    public const string Host = "127.0.0.1";

    /// <summary>One message the server received from a client.</summary>
    public class Message
    {
        /// <summary>"request" or "notify".</summary>
        public string Type;
        public string Route;
        /// <summary>The body as JSON text.</summary>
        public string Body;

        public override string ToString()
        {
            return Type + " " + Route + " " + Body;
        }
    }

    private readonly object _lock = new object();
    private readonly Dictionary<string, string> _replies = new Dictionary<string, string>();
    private readonly Dictionary<string, int> _playerIds = new Dictionary<string, int>();
    private readonly List<Message> _received = new List<Message>();
    private readonly List<Connection> _connections = new List<Connection>();
    private TcpListener _listener;
    private int _nextPlayerId = 10001;

    /// <summary>The port it listens on (after Start).</summary>
    public int Port { get; private set; }

    /// <summary>Written for every message received and sent, when set (the command line sets Console.Out).</summary>
    public TextWriter Log { get; set; }

    /// <summary>A copy of every request and notify received so far, in order.</summary>
    public List<Message> Received
    {
        get
        {
            lock (_lock)
            {
                return new List<Message>(_received);
            }
        }
    }

    /// <summary>Number of clients connected now.</summary>
    public int ConnectionCount
    {
        get
        {
            lock (_lock)
            {
                return _connections.Count;
            }
        }
    }

    /// <summary>Sets the reply body (JSON text) of a route.</summary>
    public void SetReply(string route, string json)
    {
        JsonNode.Parse(json);
        lock (_lock)
        {
            _replies[route] = json;
        }
    }

    /// <summary>Reads a reply table: a JSON object whose members are route -> reply body.</summary>
    public void LoadReplies(string path)
    {
        JsonObject table = JsonNode.Parse(File.ReadAllText(path)).AsObject();
        foreach (KeyValuePair<string, JsonNode> entry in table)
        {
            SetReply(entry.Key, entry.Value.ToJsonString());
        }
    }

    /// <summary>Starts listening on 127.0.0.1:port (0 = any free port) and returns the port.</summary>
    public int Start(int port = 0)
    {
        _listener = new TcpListener(IPAddress.Loopback, port);
        _listener.Start();
        Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
        Thread accept = new Thread(AcceptLoop);
        accept.IsBackground = true;
        accept.Name = "GameServer accept";
        accept.Start();
        return Port;
    }

    /// <summary>Sends a push (route, body as JSON text) to every connected client.</summary>
    public void Push(string route, string json)
    {
        JsonObject frame = new JsonObject();
        frame["type"] = "push";
        frame["route"] = route;
        frame["body"] = JsonNode.Parse(json);
        foreach (Connection connection in Connections())
        {
            connection.Send(frame);
        }
    }

    /// <summary>Sends the pushes that the reply table names after a reply to that route.</summary>
    private void PushAfter(string route)
    {
        string table;
        lock (_lock)
        {
            if (!_replies.TryGetValue("after " + route, out table))
            {
                return;
            }
        }
        foreach (KeyValuePair<string, JsonNode> push in JsonNode.Parse(table).AsObject())
        {
            Push(push.Key, push.Value.ToJsonString());
        }
    }

    /// <summary>Waits until a message of that route has been received; false after the timeout.</summary>
    public bool WaitFor(string route, int timeoutMs = 5000)
    {
        DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (DateTime.UtcNow < end)
        {
            if (Received.Exists(m => m.Route == route))
            {
                return true;
            }
            Thread.Sleep(10);
        }
        return false;
    }

    /// <summary>Stops listening and closes every connection.</summary>
    public void Stop()
    {
        if (_listener != null)
        {
            _listener.Stop();
            _listener = null;
        }
        foreach (Connection connection in Connections())
        {
            connection.Close();
        }
    }

    public void Dispose()
    {
        Stop();
    }

    private List<Connection> Connections()
    {
        lock (_lock)
        {
            return new List<Connection>(_connections);
        }
    }

    private void AcceptLoop()
    {
        TcpListener listener = _listener;
        while (true)
        {
            TcpClient client;
            try
            {
                client = listener.AcceptTcpClient();
            }
            catch (Exception)
            {
                return;
            }
            Connection connection = new Connection(this, client);
            lock (_lock)
            {
                _connections.Add(connection);
            }
            Thread reader = new Thread(connection.ReadLoop);
            reader.IsBackground = true;
            reader.Name = "GameServer connection";
            reader.Start();
        }
    }

    private void WriteLog(string line)
    {
        TextWriter log = Log;
        if (log != null)
        {
            lock (log)
            {
                log.WriteLine(line);
            }
        }
    }

    /// <summary>The reply body of a request.</summary>
    private JsonNode Answer(string route, JsonNode body)
    {
        lock (_lock)
        {
            string table;
            if (_replies.TryGetValue(route, out table))
            {
                return JsonNode.Parse(table);
            }
        }

        JsonObject reply = new JsonObject();
        reply["code"] = 200;
        switch (route)
        {
            case "gate.gateHandler.entry":
                reply["host"] = Host;
                reply["port"] = Port;
                return reply;
            case "login.loginHandler.entry":
                {
                    JsonObject data = new JsonObject();
                    data["guid"] = PlayerId(body).ToString();
                    data["host"] = Host;
                    data["port"] = Port;
                    reply["errcode"] = -1;
                    reply["data"] = data;
                    return reply;
                }
            case "connector.entryHandler.entry":
                {
                    string guid = body is JsonObject && body["GUID"] != null ? body["GUID"].ToString() : string.Empty;
                    int id;
                    int.TryParse(guid, out id);
                    JsonObject player = new JsonObject();
                    player["GUID"] = guid;
                    player["Id"] = id;
                    player["Nick"] = "player" + id;
                    player["Level"] = 1;
                    player["ATeamList"] = new JsonArray(-1, -1, -1, -1, -1);
                    player["BTeamList"] = new JsonArray(-1, -1, -1, -1, -1);
                    JsonObject data = new JsonObject();
                    data["Status"] = 1;
                    data["ServerTime"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    data["Player"] = player;
                    reply["errcode"] = -1;
                    reply["data"] = data;
                    return reply;
                }
            default:
                reply["code"] = 500;
                return reply;
        }
    }

    /// <summary>The player id of the UID in a login request, given on first sight.</summary>
    private int PlayerId(JsonNode body)
    {
        string uid = body is JsonObject && body["UID"] != null ? body["UID"].ToString() : string.Empty;
        lock (_lock)
        {
            int id;
            if (!_playerIds.TryGetValue(uid, out id))
            {
                id = _nextPlayerId++;
                _playerIds[uid] = id;
            }
            return id;
        }
    }

    private class Connection
    {
        private readonly GameServerStandIn _server;
        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private readonly object _sendLock = new object();

        public Connection(GameServerStandIn server, TcpClient client)
        {
            _server = server;
            _client = client;
            _stream = client.GetStream();
        }

        public void ReadLoop()
        {
            byte[] header = new byte[4];
            try
            {
                while (true)
                {
                    _stream.ReadExactly(header, 0, 4);
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    byte[] body = new byte[length];
                    _stream.ReadExactly(body, 0, length);
                    Handle(JsonNode.Parse(Encoding.UTF8.GetString(body)).AsObject());
                }
            }
            catch (Exception)
            {
            }
            Close();
        }

        private void Handle(JsonObject frame)
        {
            string type = (string)frame["type"];
            JsonNode body = frame["body"];
            string bodyText = body == null ? "null" : body.ToJsonString();
            if (type == "handshake")
            {
                _server.WriteLog("handshake " + bodyText);
                JsonObject answer = new JsonObject();
                answer["type"] = "handshake";
                answer["body"] = new JsonObject { ["code"] = 200 };
                Send(answer);
                return;
            }

            string route = (string)frame["route"];
            lock (_server._lock)
            {
                _server._received.Add(new Message { Type = type, Route = route, Body = bodyText });
            }
            _server.WriteLog(type + " " + route + " " + bodyText);
            if (type == "request")
            {
                JsonObject response = new JsonObject();
                response["type"] = "response";
                response["id"] = frame["id"].DeepClone();
                response["body"] = _server.Answer(route, body);
                Send(response);
                _server.PushAfter(route);
            }
        }

        public void Send(JsonObject frame)
        {
            string text = frame.ToJsonString();
            byte[] body = Encoding.UTF8.GetBytes(text);
            byte[] header = new byte[4];
            header[0] = (byte)(body.Length >> 24);
            header[1] = (byte)(body.Length >> 16);
            header[2] = (byte)(body.Length >> 8);
            header[3] = (byte)body.Length;
            try
            {
                lock (_sendLock)
                {
                    _stream.Write(header, 0, 4);
                    _stream.Write(body, 0, body.Length);
                }
                _server.WriteLog("sent " + text);
            }
            catch (Exception)
            {
                Close();
            }
        }

        public void Close()
        {
            _client.Close();
            lock (_server._lock)
            {
                _server._connections.Remove(this);
            }
        }
    }
}
