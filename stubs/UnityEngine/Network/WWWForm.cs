// Stand-in for UnityEngine.WWWForm: fields sent as application/x-www-form-urlencoded, or multipart/form-data
// once binary data is added.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWWForm
    {
        readonly List<(string name, byte[] data, string fileName, string mime)> _fields = new List<(string, byte[], string, string)>();
        readonly string _boundary = "elsavio-" + Guid.NewGuid().ToString("N");
        bool _multipart;

        public void AddField(string fieldName, string value) => _fields.Add((fieldName, Encoding.UTF8.GetBytes(value ?? ""), null, null));
        public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
        public void AddBinaryData(string fieldName, byte[] contents, string fileName = null, string mimeType = null)
        {
            _multipart = true;
            _fields.Add((fieldName, contents, fileName ?? fieldName + ".dat", mimeType ?? "application/octet-stream"));
        }

        public Dictionary<string, string> headers => new Dictionary<string, string>
        {
            ["Content-Type"] = _multipart ? "multipart/form-data; boundary=\"" + _boundary + "\"" : "application/x-www-form-urlencoded"
        };

        public byte[] data
        {
            get
            {
                var ms = new MemoryStream();
                void W(string s) { var b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length); }
                if (!_multipart)
                {
                    for (int i = 0; i < _fields.Count; i++)
                        W((i > 0 ? "&" : "") + Uri.EscapeDataString(_fields[i].name) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(_fields[i].data)));
                    return ms.ToArray();
                }
                foreach (var f in _fields)
                {
                    W("--" + _boundary + "\r\nContent-Disposition: form-data; name=\"" + f.name + "\"");
                    W(f.fileName != null ? "; filename=\"" + f.fileName + "\"\r\nContent-Type: " + f.mime + "\r\n\r\n" : "\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n");
                    ms.Write(f.data, 0, f.data.Length);
                    W("\r\n");
                }
                W("--" + _boundary + "--\r\n");
                return ms.ToArray();
            }
        }
    }
}
