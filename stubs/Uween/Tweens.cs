// Stand-in for Uween (the old API in the global namespace): the tween kinds the game adds. Positions,
// scales and rotations are the Transform's local ones; alpha goes to the CanvasGroup if the GameObject has
// one, else to its Graphic; colour goes to its Graphic.
using UnityEngine;
using UnityEngine.UI;

public class TweenNull : Tween
{
    public static TweenNull Add(GameObject g, float duration)
    {
        return Get<TweenNull>(g, duration);
    }

    protected override void Apply(float t, float d) { }
}

public class TweenA : TweenVec1
{
    float _alpha = 1f;

    public static TweenA Add(GameObject g, float duration, float to)
    {
        var tween = Get<TweenA>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override float Value
    {
        get
        {
            var group = GetComponent<CanvasGroup>();
            if (group != null) return group.alpha;
            var graphic = GetComponent<Graphic>();
            if (graphic != null) return graphic.color.a;
            return _alpha;
        }
        set
        {
            _alpha = value;
            var group = GetComponent<CanvasGroup>();
            if (group != null)
            {
                group.alpha = value;
                return;
            }
            var graphic = GetComponent<Graphic>();
            if (graphic != null)
            {
                var c = graphic.color;
                c.a = value;
                graphic.color = c;
            }
        }
    }
}

public class TweenX : TweenVec1
{
    public static TweenX Add(GameObject g, float duration, float to)
    {
        var tween = Get<TweenX>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override float Value
    {
        get { return transform.localPosition.x; }
        set { var p = transform.localPosition; p.x = value; transform.localPosition = p; }
    }
}

public class TweenY : TweenVec1
{
    public static TweenY Add(GameObject g, float duration, float to)
    {
        var tween = Get<TweenY>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override float Value
    {
        get { return transform.localPosition.y; }
        set { var p = transform.localPosition; p.y = value; transform.localPosition = p; }
    }
}

public class TweenSY : TweenVec1
{
    public static TweenSY Add(GameObject g, float duration, float to)
    {
        var tween = Get<TweenSY>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override float Value
    {
        get { return transform.localScale.y; }
        set { var s = transform.localScale; s.y = value; transform.localScale = s; }
    }
}

public class TweenRY : TweenVec1
{
    public static TweenRY Add(GameObject g, float duration, float to)
    {
        var tween = Get<TweenRY>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override float Value
    {
        get { return transform.localEulerAngles.y; }
        set { var r = transform.localEulerAngles; r.y = value; transform.localEulerAngles = r; }
    }
}

public class TweenRZ : TweenVec1
{
    public static TweenRZ Add(GameObject g, float duration, float to)
    {
        var tween = Get<TweenRZ>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override float Value
    {
        get { return transform.localEulerAngles.z; }
        set { var r = transform.localEulerAngles; r.z = value; transform.localEulerAngles = r; }
    }
}

public class TweenXY : TweenVec2
{
    public static TweenXY Add(GameObject g, float duration, Vector2 to)
    {
        var tween = Get<TweenXY>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override Vector2 Value
    {
        get { var p = transform.localPosition; return new Vector2(p.x, p.y); }
        set { var p = transform.localPosition; p.x = value.x; p.y = value.y; transform.localPosition = p; }
    }
}

public class TweenSXY : TweenVec2
{
    public static TweenSXY Add(GameObject g, float duration, float toSXY)
    {
        return Add(g, duration, new Vector2(toSXY, toSXY));
    }

    public static TweenSXY Add(GameObject g, float duration, Vector2 to)
    {
        var tween = Get<TweenSXY>(g, duration);
        tween.to = to;
        return tween;
    }

    protected override Vector2 Value
    {
        get { var s = transform.localScale; return new Vector2(s.x, s.y); }
        set { var s = transform.localScale; s.x = value.x; s.y = value.y; transform.localScale = s; }
    }
}

// The colour of the GameObject's Graphic; Add with a Vector3 tweens red, green and blue only.
public class TweenC : Tween
{
    Color _from;
    Color _to;
    bool _rgbOnly;

    public static TweenC Add(GameObject g, float duration, Color to)
    {
        var tween = Get<TweenC>(g, duration);
        tween._to = to;
        tween._rgbOnly = false;
        return tween;
    }

    public static TweenC Add(GameObject g, float duration, Vector3 to)
    {
        var tween = Get<TweenC>(g, duration);
        tween._to = new Color(to.x, to.y, to.z, 1f);
        tween._rgbOnly = true;
        return tween;
    }

    protected override void Begin()
    {
        var graphic = GetComponent<Graphic>();
        _from = graphic != null ? graphic.color : Color.white;
    }

    protected override void Apply(float t, float d)
    {
        var graphic = GetComponent<Graphic>();
        if (graphic == null) return;
        var a = _rgbOnly ? graphic.color.a : Interpolate(t, _from.a, _to.a, d);
        graphic.color = new Color(Interpolate(t, _from.r, _to.r, d), Interpolate(t, _from.g, _to.g, d), Interpolate(t, _from.b, _to.b, d), a);
    }
}
