// Stand-in for UnityEngine.UI's graphics (Graphic, MaskableGraphic, Text, Image, RawImage, VertexHelper, mesh
// effects, masks): nothing is drawn; each holds what the game sets (text, sprite, color, fill...) for the host to
// show, and sizes itself where Unity would (SetNativeSize, preferred sizes).
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }
}

namespace UnityEngine.UI
{
    public enum CanvasUpdate { Prelayout, Layout, PostLayout, PreRender, LatePreRender, MaxUpdateValue }

    public interface ICanvasElement
    {
        void Rebuild(CanvasUpdate executing);
        Transform transform { get; }
        void LayoutComplete();
        void GraphicUpdateComplete();
        bool IsDestroyed();
    }

    public class VertexHelper : IDisposable
    {
        readonly List<Vector3> _positions = new List<Vector3>();
        readonly List<int> _indices = new List<int>();
        public int currentVertCount => _positions.Count;
        public int currentIndexCount => _indices.Count;
        public void Clear() { _positions.Clear(); _indices.Clear(); }
        /// <summary>
        /// Only the position is kept in this stub; color and uv0 are dropped, whereas Unity's
        /// VertexHelper stores them with each vertex.
        /// </summary>
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) => _positions.Add(position);
        public void AddTriangle(int idx0, int idx1, int idx2) { _indices.Add(idx0); _indices.Add(idx1); _indices.Add(idx2); }
        public void Dispose() => Clear();
    }

    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        Color _color = Color.white;
        Material _material;
        public static Material defaultGraphicMaterial { get; } = new Material { name = "Default UI Material" };

        public virtual Color color { get => _color; set => _color = value; }
        public virtual Material material { get => _material ?? defaultMaterial; set => _material = value; }
        public virtual Material defaultMaterial => defaultGraphicMaterial;
        /// <summary>
        /// Null in this stub; Unity's Graphic returns its white default texture, and Unity's Image
        /// does too when it has no sprite.
        /// </summary>
        public virtual Texture mainTexture => null;
        public bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        public int depth => -1;

        public virtual void SetNativeSize() { }
        /// <summary>
        /// These do nothing in this stub; in Unity they queue the graphic for a layout, mesh or
        /// material rebuild at the next canvas update.
        /// </summary>
        public virtual void SetAllDirty() { }
        public virtual void SetLayoutDirty() { }
        public virtual void SetVerticesDirty() { }
        public virtual void SetMaterialDirty() { }
        public virtual void Rebuild(CanvasUpdate update) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        /// <summary>Fills the mesh with the rectangle's quad (nothing renders it here).</summary>
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            var r = rectTransform != null ? rectTransform.rect : new Rect(0, 0, 0, 0);
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.x, r.y), c, Vector2.zero);
            vh.AddVert(new Vector3(r.x, r.y + r.height), c, Vector2.up);
            vh.AddVert(new Vector3(r.x + r.width, r.y + r.height), c, Vector2.one);
            vh.AddVert(new Vector3(r.x + r.width, r.y), c, Vector2.right);
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        /// <summary>
        /// Sets color at once and ignores duration; Unity fades the CanvasRenderer's color over the
        /// duration and leaves color itself unchanged. CrossFadeAlpha below differs in the same
        /// way.
        /// </summary>
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) => color = targetColor;
        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { var c = color; c.a = alpha; color = c; }
    }

    public abstract class MaskableGraphic : Graphic
    {
        public bool maskable { get; set; } = true;
    }

    public class Text : MaskableGraphic
    {
        string _text = "";
        public virtual string text { get => _text; set => _text = value ?? ""; }
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool supportRichText { get; set; } = true;
        public bool resizeTextForBestFit { get; set; }
        public int resizeTextMinSize { get; set; } = 10;
        public int resizeTextMaxSize { get; set; } = 40;
        public float lineSpacing { get; set; } = 1f;
        public bool alignByGeometry { get; set; }
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }

        // No font metrics here: a character is half the font size wide, a line the font size times the spacing high.
        string[] Lines => _text.Split('\n');
        public virtual float preferredWidth { get { float w = 0; foreach (var l in Lines) w = Math.Max(w, l.Length * fontSize * .5f); return w; } }
        public virtual float preferredHeight => Lines.Length * fontSize * lineSpacing;
    }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }
        public enum OriginHorizontal { Left, Right }
        public enum OriginVertical { Bottom, Top }

        float _fillAmount = 1f;
        public Sprite sprite { get; set; }
        public Sprite overrideSprite { get; set; }
        public Type type { get; set; }
        public FillMethod fillMethod { get; set; } = FillMethod.Radial360;
        public float fillAmount { get => _fillAmount; set => _fillAmount = Mathf.Clamp01(value); }
        public bool fillClockwise { get; set; } = true;
        public int fillOrigin { get; set; }
        public bool fillCenter { get; set; } = true;
        public bool preserveAspect { get; set; }
        public float alphaHitTestMinimumThreshold { get; set; }
        public bool hasBorder => false;
        public override Texture mainTexture => (overrideSprite ?? sprite)?.texture;

        /// <summary>Sizes the rectangle to the sprite's pixel size.</summary>
        public override void SetNativeSize()
        {
            var s = overrideSprite ?? sprite;
            if (s != null && rectTransform != null) rectTransform.sizeDelta = new Vector2(s.rect.width, s.rect.height);
        }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
        public Rect uvRect { get; set; } = new Rect(0, 0, 1, 1);
        public override Texture mainTexture => texture;
        public override void SetNativeSize()
        {
            if (texture != null && rectTransform != null) rectTransform.sizeDelta = new Vector2(texture.width * uvRect.width, texture.height * uvRect.height);
        }
    }

    public interface IMeshModifier { void ModifyMesh(VertexHelper verts); }

    public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier
    {
        protected Graphic graphic => GetComponent<Graphic>();
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, .5f);
        public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
        public bool useGraphicAlpha { get; set; } = true;
        /// <summary>
        /// Empty in this stub, so no shadow or outline vertices are added; Unity's Shadow and
        /// Outline add copies of the vertices offset by effectDistance and tinted with effectColor.
        /// </summary>
        public override void ModifyMesh(VertexHelper vh) { }
    }

    public class Outline : Shadow { }

    public class Mask : UIBehaviour
    {
        public bool showMaskGraphic { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
        public Graphic graphic => GetComponent<Graphic>();
    }

    public class RectMask2D : UIBehaviour
    {
        public RectTransform rectTransform => transform as RectTransform;
    }
}
