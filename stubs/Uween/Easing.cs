// Stand-in for Uween (the old API in the global namespace): the easing curves, each as (t, b, c, d):
// time, start value, change, duration.
using System;

public static class Quadratic
{
    public static T EaseInQuad<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => c * (t /= d) * t + b; return tween; }
    public static T EaseOutQuad<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => -c * (t /= d) * (t - 2f) + b; return tween; }
}

public static class Cubic
{
    public static T EaseInCubic<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => c * (t /= d) * t * t + b; return tween; }
    public static T EaseOutCubic<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => c * ((t = t / d - 1f) * t * t + 1f) + b; return tween; }

    public static T EaseInOutCubic<T>(this T tween) where T : Tween
    {
        tween.easing = (t, b, c, d) => (t /= d / 2f) < 1f ? c / 2f * t * t * t + b : c / 2f * ((t -= 2f) * t * t + 2f) + b;
        return tween;
    }
}

public static class Quartic
{
    public static T EaseInQuart<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => c * (t /= d) * t * t * t + b; return tween; }
    public static T EaseOutQuart<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => -c * ((t = t / d - 1f) * t * t * t - 1f) + b; return tween; }
}

public static class Quintic
{
    public static T EaseInQuint<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => c * (t /= d) * t * t * t * t + b; return tween; }
}

public static class Sine
{
    public static T EaseInSine<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => -c * (float)Math.Cos(t / d * (Math.PI / 2)) + c + b; return tween; }
    public static T EaseOutSine<T>(this T tween) where T : Tween { tween.easing = (t, b, c, d) => c * (float)Math.Sin(t / d * (Math.PI / 2)) + b; return tween; }
}

public static class Back
{
    // s is the overshoot.
    public static T EaseOutBackWith<T>(this T tween, float s) where T : Tween
    {
        tween.easing = (t, b, c, d) => c * ((t = t / d - 1f) * t * ((s + 1f) * t + s) + 1f) + b;
        return tween;
    }
}

public static class Bounce
{
    public static T EaseOutBounce<T>(this T tween) where T : Tween { tween.easing = OutBounce; return tween; }

    static float OutBounce(float t, float b, float c, float d)
    {
        if ((t /= d) < 1f / 2.75f) return c * (7.5625f * t * t) + b;
        if (t < 2f / 2.75f) return c * (7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f) + b;
        if (t < 2.5f / 2.75f) return c * (7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f) + b;
        return c * (7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f) + b;
    }
}
