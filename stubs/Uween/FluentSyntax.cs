// Stand-in for Uween (the old API in the global namespace): the chained settings of a tween and the
// gameObject.TweenX(...) helpers.
using System;
using UnityEngine;
using Uween;

public static class FluentSyntax
{
    public static T Then<T>(this T tween, Callback callback) where T : Tween
    {
        tween.callback = callback;
        return tween;
    }

    public static T Delay<T>(this T tween, float delay) where T : Tween
    {
        tween.delayTime = delay;
        return tween;
    }

    // Stops every tween running on the GameObject where it is; adding one again restarts it.
    public static void PauseTweens(this GameObject g)
    {
        foreach (var tween in g.GetComponents<Tween>()) tween.enabled = false;
    }
}

public static class GameObjectTweenExtensions
{
    public static T Ease<T>(this T tween, Func<T, T> easing) where T : Tween { return easing(tween); }

    public static TweenNull TweenNull(this GameObject g, float duration) { return global::TweenNull.Add(g, duration); }
    public static TweenA TweenA(this GameObject g, float duration, float to) { return global::TweenA.Add(g, duration, to); }
    public static TweenX TweenX(this GameObject g, float duration, float to) { return global::TweenX.Add(g, duration, to); }
    public static TweenSY TweenSY(this GameObject g, float duration, float to) { return global::TweenSY.Add(g, duration, to); }
    public static TweenRY TweenRY(this GameObject g, float duration, float to) { return global::TweenRY.Add(g, duration, to); }
    public static TweenRZ TweenRZ(this GameObject g, float duration, float to) { return global::TweenRZ.Add(g, duration, to); }
    public static TweenSXY TweenSXY(this GameObject g, float duration, float to) { return global::TweenSXY.Add(g, duration, to); }
    public static TweenSXY TweenSXY(this GameObject g, float duration, Vector2 to) { return global::TweenSXY.Add(g, duration, to); }
    public static TweenC TweenC(this GameObject g, float duration, Color to) { return global::TweenC.Add(g, duration, to); }
    public static TweenC TweenC(this GameObject g, float duration, Vector3 to) { return global::TweenC.Add(g, duration, to); }
}
