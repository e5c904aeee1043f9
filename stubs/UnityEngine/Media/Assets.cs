// Stand-in for Unity's art and sound assets (Sprite, Texture, Texture2D, Material, Shader, AudioClip, Font,
// RuntimeAnimatorController): blank placeholders that keep their sizes and names; no pixels or samples.
using System;

namespace UnityEngine
{
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D() : this(8, 8) { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, object format, bool mipChain) : this(width, height) { }

        /// <summary>Takes the size from PNG or JPEG data; anything else gives Unity's 8x8 "bad image" texture.</summary>
        public bool LoadImage(byte[] data)
        {
            var (w, h) = ImageSize(data);
            width = w > 0 ? w : 8; height = h > 0 ? h : 8;
            return w > 0;
        }

        public void Apply() { }
        public void Apply(bool updateMipmaps) { }

        internal static Texture2D FromImageBytes(byte[] data) { var t = new Texture2D(); t.LoadImage(data); return t; }

        static (int, int) ImageSize(byte[] d)
        {
            if (d == null) return (0, 0);
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
                return ((d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19], (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23]);
            if (d.Length > 4 && d[0] == 0xFF && d[1] == 0xD8)
                for (int i = 2; i + 9 < d.Length;)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    int marker = d[i + 1], len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3) return ((d[i + 7] << 8) | d[i + 8], (d[i + 5] << 8) | d[i + 6]);
                    i += 2 + len;
                }
            return (0, 0);
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) =>
            new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, name = texture != null ? texture.name : "" };
    }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        public Material() { }
        public Material(Shader shader) { this.shader = shader; name = shader?.name; }
        public Material(Material source) { shader = source.shader; color = source.color; mainTexture = source.mainTexture; name = source.name; }
        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
    }

    public class AudioClip : Object
    {
        /// <summary>Length in seconds; a placeholder clip is silent and lasts no time unless a test sets it.</summary>
        public float length { get; set; }
        public int frequency => 44100;
        public int channels => 2;
        public int samples => (int)(length * frequency);
    }

    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    public class RuntimeAnimatorController : Object { }

    /// <summary>Blank placeholder assets of a requested type (not a Unity API): prefab stand-ins for GameObjects and
    /// components (filled as a scene would be), plain placeholders for other assets.</summary>
    internal static class Placeholder
    {
        public static Object Create(Type type, string name)
        {
            if (type == typeof(GameObject)) return Engine.BuildPrefab(name, null);
            if (typeof(Component).IsAssignableFrom(type))
                return type.IsAbstract || type == typeof(Component) ? null : Engine.BuildPrefab(name, type).GetComponent(type);
            return Engine.Placeholder(type, name);
        }
    }
}
