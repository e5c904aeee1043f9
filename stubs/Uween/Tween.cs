// Stand-in for Uween (the old API in the global namespace): a tween is a component on its GameObject that
// runs in its Update over its duration (UnityEngine.Time.deltaTime), sets its value each frame and calls
// its callback at the end. Adding a tween of a type the GameObject already runs restarts that component.
using System;
using UnityEngine;

namespace Uween
{
    public delegate void Callback();
}

public abstract class Tween : MonoBehaviour
{
    float _duration;
    float _elapsed;
    bool _started;
    internal float delayTime;
    internal Func<float, float, float, float, float> easing = (t, b, c, d) => c * t / d + b;
    internal Uween.Callback callback;

    public float Duration { get { return _duration; } }
    public bool IsComplete { get; private set; }

    protected static T Get<T>(GameObject g, float duration) where T : Tween
    {
        var tween = g.GetComponent<T>();
        if (tween == null) tween = g.AddComponent<T>();
        tween._duration = duration;
        tween._elapsed = 0f;
        tween._started = false;
        tween.delayTime = 0f;
        tween.easing = (t, b, c, d) => c * t / d + b;
        tween.callback = null;
        tween.IsComplete = false;
        tween.Clear();
        tween.enabled = true;
        return tween;
    }

    protected virtual void Clear() { }

    protected virtual void Begin() { }

    // t: time into the tween, d: its duration.
    protected abstract void Apply(float t, float d);

    protected float Interpolate(float t, float from, float to, float d)
    {
        if (d <= 0f) return to;
        return easing(t, from, to - from, d);
    }

    void Update()
    {
        _elapsed += Time.deltaTime;
        if (_elapsed < delayTime) return;
        if (!_started)
        {
            _started = true;
            Begin();
        }
        var t = Math.Min(_elapsed - delayTime, _duration);
        Apply(t, _duration);
        if (_elapsed - delayTime >= _duration)
        {
            IsComplete = true;
            enabled = false;
            var done = callback;
            callback = null;
            done?.Invoke();
        }
    }
}

public abstract class TweenVec1 : Tween
{
    float _from;
    bool _hasFrom;
    protected float to;

    protected override void Clear() { _hasFrom = false; }

    public TweenVec1 From(float v)
    {
        _from = v;
        _hasFrom = true;
        return this;
    }

    protected abstract float Value { get; set; }

    protected override void Begin()
    {
        if (!_hasFrom) _from = Value;
    }

    protected override void Apply(float t, float d) { Value = Interpolate(t, _from, to, d); }
}

public abstract class TweenVec2 : Tween
{
    Vector2 _from;
    bool _hasFrom;
    protected Vector2 to;

    protected override void Clear() { _hasFrom = false; }

    public TweenVec2 From(float v) { return From(new Vector2(v, v)); }

    public TweenVec2 From(Vector2 v)
    {
        _from = v;
        _hasFrom = true;
        return this;
    }

    protected abstract Vector2 Value { get; set; }

    protected override void Begin()
    {
        if (!_hasFrom) _from = Value;
    }

    protected override void Apply(float t, float d)
    {
        Value = new Vector2(Interpolate(t, _from.x, to.x, d), Interpolate(t, _from.y, to.y, d));
    }
}
