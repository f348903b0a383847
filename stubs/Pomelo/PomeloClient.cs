// Stand-in for Pomelo.DotNetClient.PomeloClient of the Pomelo .NET client (the project's customised API:
// request/push callbacks take the route and the JSON body). It is a small client over a real TCP
// connection that speaks the wire format of the game-server stand-in (stubs/GameServer), not Pomelo's.
//
// Wire format
//   Every message, in both directions, is one frame: a 4-byte big-endian length N, then N bytes of
//   UTF-8 JSON text holding one object with a "type" member:
//     client -> server  {"type":"handshake","body":{...}}                 after the TCP connection is up
//     server -> client  {"type":"handshake","body":{"code":200}}          answer to the handshake
//     client -> server  {"type":"request","id":N,"route":"a.b.c","body":{...}}   N = 1, 2, 3 ... per connection
//     server -> client  {"type":"response","id":N,"body":{...}}           answer to request N
//     client -> server  {"type":"notify","route":"a.b.c","body":{...}}    no answer
//     server -> client  {"type":"push","route":"onXxx","body":{...}}      sent by the server at any time
//   A reply is matched to its request by id; its callback gets the request's route and the body.
//
// Threads: initClient connects on a thread of its own; once connected, one reader thread per client
// receives the frames. Every callback and state event runs on those threads (the game's NetworkManager
// queues them for its frame loop). disconnect() raises DISCONNECTED on the caller's thread, once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SimpleJson;

namespace Pomelo.DotNetClient
{
    public class PomeloClient
    {
        /// <summary>How long initClient waits for the TCP connection before reporting TIMEOUT.</summary>
        public const int ConnectTimeoutMs = 8000;

        /// <summary>Raised on every state change: CONNECTING, CONNECTED, DISCONNECTED, TIMEOUT, ERROR.</summary>
        public event Action<NetWorkState> NetWorkStateChangedEvent;

        private readonly object _lock = new object();
        private readonly object _sendLock = new object();
        private TcpClient _tcp;
        private NetworkStream _stream;
        private bool _disconnected;
        private uint _reqId;
        private readonly Dictionary<uint, KeyValuePair<string, Action<string, JsonObject>>> _pending =
            new Dictionary<uint, KeyValuePair<string, Action<string, JsonObject>>>();
        private Action<JsonObject> _handshakeCallback;
        private Action<string, JsonObject> _pushHandler;

        public PomeloClient()
        {
        }

        /// <summary>
        /// Starts the TCP connection to host:port. State CONNECTING now; CONNECTED and then
        /// <paramref name="callback"/> once connected, or TIMEOUT / ERROR if it fails (the callback is
        /// then not called).
        /// </summary>
        public void initClient(string host, int port, Action callback)
        {
            NetWorkChanged(NetWorkState.CONNECTING);
            Thread connectThread = new Thread(() =>
            {
                TcpClient tcp = new TcpClient();
                try
                {
                    Task connecting = tcp.ConnectAsync(host, port);
                    if (!connecting.Wait(ConnectTimeoutMs))
                    {
                        tcp.Close();
                        NetWorkChanged(NetWorkState.TIMEOUT);
                        return;
                    }
                }
                catch (Exception)
                {
                    tcp.Close();
                    NetWorkChanged(NetWorkState.ERROR);
                    return;
                }

                lock (_lock)
                {
                    // disconnect() was called while connecting: drop the new connection quietly.
                    if (_disconnected)
                    {
                        tcp.Close();
                        return;
                    }
                    _tcp = tcp;
                    _stream = tcp.GetStream();
                }

                Thread reader = new Thread(ReadLoop);
                reader.IsBackground = true;
                reader.Name = "PomeloClient reader";
                reader.Start();

                NetWorkChanged(NetWorkState.CONNECTED);
                Run(() => { if (callback != null) callback(); });
            });
            connectThread.IsBackground = true;
            connectThread.Name = "PomeloClient connect";
            connectThread.Start();
        }

        /// <summary>
        /// Sends the handshake (user data, or an empty object); <paramref name="handshakeCallback"/> gets
        /// the server's handshake answer.
        /// </summary>
        public void connect(JsonObject user, Action<JsonObject> handshakeCallback)
        {
            _handshakeCallback = handshakeCallback;
            JsonObject frame = new JsonObject();
            frame["type"] = "handshake";
            frame["body"] = user ?? new JsonObject();
            Send(frame);
        }

        /// <summary>Sends a request; <paramref name="action"/> gets the route and the reply body.</summary>
        public void request(string route, JsonObject msg, Action<string, JsonObject> action)
        {
            SendRequest(route, msg ?? new JsonObject(), action);
        }

        /// <summary>Sends a request whose body is given as JSON text.</summary>
        public void requestByJsonStr(string route, string msg, Action<string, JsonObject> action)
        {
            SendRequest(route, SimpleJson.SimpleJson.DeserializeObject(msg), action);
        }

        /// <summary>Sends a message that gets no reply.</summary>
        public void notify(string route, JsonObject msg)
        {
            JsonObject frame = new JsonObject();
            frame["type"] = "notify";
            frame["route"] = route;
            frame["body"] = msg ?? new JsonObject();
            Send(frame);
        }

        /// <summary>Sets the handler of the server's pushes (route, body).</summary>
        public void on(Action<string, JsonObject> action)
        {
            _pushHandler = action;
        }

        /// <summary>Closes the connection and raises DISCONNECTED (once). Pending requests get no reply.</summary>
        public void disconnect()
        {
            lock (_lock)
            {
                if (_disconnected)
                {
                    return;
                }
                _disconnected = true;
                CloseSocket();
            }
            NetWorkChanged(NetWorkState.DISCONNECTED);
        }

        private void SendRequest(string route, object body, Action<string, JsonObject> action)
        {
            uint id;
            lock (_lock)
            {
                id = ++_reqId;
                _pending[id] = new KeyValuePair<string, Action<string, JsonObject>>(route, action);
            }
            JsonObject frame = new JsonObject();
            frame["type"] = "request";
            frame["id"] = id;
            frame["route"] = route;
            frame["body"] = body;
            Send(frame);
        }

        private void Send(JsonObject frame)
        {
            NetworkStream stream;
            lock (_lock)
            {
                // After disconnect() messages are dropped, as the closed transport drops them.
                if (_disconnected)
                {
                    return;
                }
                stream = _stream;
            }
            if (stream == null)
            {
                throw new InvalidOperationException("PomeloClient is not connected");
            }

            byte[] body = Encoding.UTF8.GetBytes(frame.ToString());
            byte[] header = new byte[4];
            header[0] = (byte)(body.Length >> 24);
            header[1] = (byte)(body.Length >> 16);
            header[2] = (byte)(body.Length >> 8);
            header[3] = (byte)body.Length;
            try
            {
                lock (_sendLock)
                {
                    stream.Write(header, 0, header.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
            catch (Exception)
            {
                if (!IsDisconnected())
                {
                    NetWorkChanged(NetWorkState.ERROR);
                }
            }
        }

        private void ReadLoop()
        {
            NetworkStream stream = _stream;
            byte[] header = new byte[4];
            while (true)
            {
                JsonObject frame;
                try
                {
                    stream.ReadExactly(header, 0, 4);
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    byte[] body = new byte[length];
                    stream.ReadExactly(body, 0, length);
                    frame = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(Encoding.UTF8.GetString(body));
                }
                catch (Exception e)
                {
                    // Our own disconnect() ends the loop quietly; anything else is reported once.
                    bool reported;
                    lock (_lock)
                    {
                        reported = _disconnected;
                        _disconnected = true;
                        CloseSocket();
                    }
                    if (!reported)
                    {
                        NetWorkChanged(e is EndOfStreamException ? NetWorkState.DISCONNECTED : NetWorkState.ERROR);
                    }
                    return;
                }
                Dispatch(frame);
            }
        }

        private void Dispatch(JsonObject frame)
        {
            string type = Convert.ToString(frame["type"]);
            object value;
            frame.TryGetValue("body", out value);
            JsonObject body = value as JsonObject ?? new JsonObject();

            if (type == "handshake")
            {
                Action<JsonObject> callback = _handshakeCallback;
                _handshakeCallback = null;
                Run(() => { if (callback != null) callback(body); });
            }
            else if (type == "response")
            {
                uint id = Convert.ToUInt32(frame["id"]);
                KeyValuePair<string, Action<string, JsonObject>> pending;
                bool found;
                lock (_lock)
                {
                    found = _pending.TryGetValue(id, out pending);
                    _pending.Remove(id);
                }
                if (found && pending.Value != null)
                {
                    Run(() => pending.Value(pending.Key, body));
                }
            }
            else if (type == "push")
            {
                string route = Convert.ToString(frame["route"]);
                Action<string, JsonObject> handler = _pushHandler;
                if (handler != null)
                {
                    Run(() => handler(route, body));
                }
            }
        }

        private bool IsDisconnected()
        {
            lock (_lock)
            {
                return _disconnected;
            }
        }

        private void CloseSocket()
        {
            if (_tcp != null)
            {
                _tcp.Close();
            }
        }

        private void NetWorkChanged(NetWorkState state)
        {
            Action<NetWorkState> handler = NetWorkStateChangedEvent;
            if (handler != null)
            {
                Run(() => handler(state));
            }
        }

        /// <summary>
        /// Runs a callback. An exception in it is written to the error output and does not end the
        /// socket thread, as the Unity player logs exceptions of other threads.
        /// </summary>
        private static void Run(Action callback)
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("PomeloClient callback failed: " + e);
            }
        }
    }
}
