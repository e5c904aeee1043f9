// Stand-in of the game's web-API server (the real one can't be had): a small HTTP server on 127.0.0.1
// that answers each /api/<Group>/<Action> with the MessagePack body of ServerResponse<T>
// (Content, GlobalError, ServerUnixTime = now). The content is the fixture file
// responses/<Group>/<Action>.json, written as JSON and sent as MessagePack (objects become maps keyed
// by member name, or by an integer where a key is a whole number). A fixture whose only key is "GlobalError" is sent as the envelope's GlobalError.
// A fixture may be given for one value of a request field: <Group>/<Action>/<Field>=<Value>.json.
// Other paths are served from files/. No game rules; a path without a fixture answers 404.
// "{host}" in a fixture stands for this server's own base URL. A set's headers.json names headers sent with each of
// its web-API answers; the client reads a server's headers only from an encrypted answer, so those answers are
// encrypted as the client decrypts them (Flaggs.Security: AES-128 keyed by the MD5 of a fresh X-CRYPTO-TOKEN,
// X-CRYPTO-HASH the MD5 of the sent bytes).
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using MessagePack;

namespace GameServer
{
    public class FixtureServer : IDisposable
    {
        /// <summary>One request as the server saw it: its path and its form or query fields.</summary>
        public class Request
        {
            public string Path;
            public Dictionary<string, List<string>> Fields = new Dictionary<string, List<string>>();
            public string Field(string name) => Fields.TryGetValue(name, out var v) ? v[0] : null;
        }

        readonly HttpListener _listener = new HttpListener();
        readonly string[] _fixtureDirs;
        readonly string _filesDir;
        readonly List<Request> _requests = new List<Request>();
        readonly Dictionary<string, string> _headers;

        public string Url { get; }

        /// <summary>The fixture folders searched in order: the set's folder first (if any), then responses/.</summary>
        public FixtureServer(string fixtureSet = null, string root = null)
        {
            root ??= AppContext.BaseDirectory;
            var dirs = new List<string>();
            if (!string.IsNullOrEmpty(fixtureSet))
                dirs.Add(Path.IsPathRooted(fixtureSet) ? fixtureSet : Path.Combine(root, "sets", fixtureSet));
            dirs.Add(Path.Combine(root, "responses"));
            _fixtureDirs = dirs.ToArray();
            var headers = Path.Combine(dirs[0], "headers.json");
            if (dirs.Count > 1 && File.Exists(headers)) _headers = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(headers));
            _filesDir = Path.Combine(root, "files");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            new Thread(_serve) { IsBackground = true, Name = "GameServer" }.Start();
        }

        public Request[] Requests { get { lock (_requests) return _requests.ToArray(); } }

        public void Dispose()
        {
            // Closing while the serving thread is mid-request may throw from inside HttpListener; the server is gone either way.
            try { _listener.Close(); } catch (Exception) { }
        }

        void _serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    _answer(context);
                    context.Response.Close();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is IOException)
                {
                    // The client went away or the server was stopped while answering.
                }
                catch (Exception e)
                {
                    // A fixture that can't be read answers 500, as a server error would.
                    Console.Error.WriteLine("[GameServer] " + e.Message);
                    try { context.Response.StatusCode = 500; context.Response.Close(); } catch (Exception) { }
                }
            }
        }

        void _answer(HttpListenerContext context)
        {
            // Empty path segments are dropped, as a web server does: api//X is api/X.
            var path = string.Join("/", Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Split('/', StringSplitOptions.RemoveEmptyEntries));
            var request = new Request { Path = path };
            _addFields(request, context.Request.Url.Query.TrimStart('?'));
            if (context.Request.HasEntityBody)
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    _addFields(request, reader.ReadToEnd());
            lock (_requests) _requests.Add(request);

            byte[] body = null;
            if (path.StartsWith("api/"))
            {
                // A fixture for one value of a request field (<Group>/<Action>/<Field>=<Value>.json) comes before the action's own.
                var file = _fixtureDirs.SelectMany(d => request.Fields.Select(f => Path.Combine(d, path.Substring(4), f.Key + "=" + f.Value[0] + ".json"))
                    .Append(Path.Combine(d, path.Substring(4) + ".json"))).FirstOrDefault(File.Exists);
                if (file != null) body = Envelope(File.ReadAllText(file).Replace("{host}", Url));
            }
            else
            {
                var file = Path.Combine(_filesDir, path);
                if (File.Exists(file)) body = File.ReadAllBytes(file);
            }
            Console.Error.WriteLine("[GameServer] " + context.Request.HttpMethod + " " + path + (body == null ? " 404" : ""));
            if (body == null)
            {
                context.Response.StatusCode = 404;
                return;
            }
            if (_headers != null && path.StartsWith("api/"))
            {
                var token = Guid.NewGuid().ToString("N");
                var md5 = new Flaggs.Security.HashComputer();
                using (var encrypted = new MemoryStream())
                {
                    new Flaggs.Security.Cryptography(128).EncryptBinary(body, md5.ComputeHash(token), encrypted);
                    body = encrypted.ToArray();
                }
                context.Response.Headers["X-CRYPTO-TOKEN"] = token;
                context.Response.Headers["X-CRYPTO-HASH"] = md5.ComputeHash(new MemoryStream(body));
                foreach (var header in _headers) context.Response.Headers[header.Key] = header.Value;
            }
            context.Response.ContentType = "application/x-msgpack";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        static void _addFields(Request request, string encoded)
        {
            foreach (var pair in encoded.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split('=', 2);
                var key = WebUtility.UrlDecode(kv[0]);
                if (!request.Fields.TryGetValue(key, out var values)) request.Fields[key] = values = new List<string>();
                values.Add(kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "");
            }
        }

        /// <summary>The ServerResponse envelope of a fixture's JSON, as MessagePack.</summary>
        public static byte[] Envelope(string fixtureJson)
        {
            using var doc = JsonDocument.Parse(fixtureJson);
            var root = doc.RootElement;
            var isError = root.ValueKind == JsonValueKind.Object && root.EnumerateObject().Count() == 1 && root.TryGetProperty("GlobalError", out _);
            var buffer = new ArrayBufferWriter<byte>();
            var writer = new MessagePackWriter(buffer);
            writer.WriteMapHeader(3);
            writer.Write("Content");
            if (isError) writer.WriteNil(); else Write(ref writer, root);
            writer.Write("GlobalError");
            if (isError) Write(ref writer, root.GetProperty("GlobalError")); else writer.WriteNil();
            writer.Write("ServerUnixTime");
            writer.Write((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            writer.Flush();
            return buffer.WrittenSpan.ToArray();
        }

        /// <summary>Writes JSON as MessagePack: objects as maps keyed by member name.</summary>
        public static void Write(ref MessagePackWriter writer, JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    writer.WriteMapHeader(e.EnumerateObject().Count());
                    foreach (var p in e.EnumerateObject())
                    {
                        // A key that is a whole number is a map's integer key (Dictionary<byte, ...> and the like).
                        if (long.TryParse(p.Name, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out var key)) writer.Write(key);
                        else writer.Write(p.Name);
                        Write(ref writer, p.Value);
                    }
                    break;
                case JsonValueKind.Array:
                    writer.WriteArrayHeader(e.GetArrayLength());
                    foreach (var item in e.EnumerateArray()) Write(ref writer, item);
                    break;
                case JsonValueKind.String: writer.Write(e.GetString()); break;
                case JsonValueKind.Number:
                    if (e.TryGetInt64(out var l)) writer.Write(l);
                    else if (e.TryGetUInt64(out var u)) writer.Write(u);
                    else writer.Write(e.GetDouble());
                    break;
                case JsonValueKind.True: writer.Write(true); break;
                case JsonValueKind.False: writer.Write(false); break;
                default: writer.WriteNil(); break;
            }
        }
    }
}
