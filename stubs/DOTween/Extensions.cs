// Stand-in for DOTween (DG.Tweening): DOTween's static entry points, the shortcuts on Transform,
// RectTransform and Image, and the settings and controls of a tween.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    /// <summary>
    /// DOTween's entry points, the shortcuts and the tween controls, each of which either builds a
    /// tween and registers it with TweenManager for playback or changes the fields of a tween that
    /// is already there.
    /// </summary>
    public interface IDOTweenInit { }

    public class DOTween : IDOTweenInit
    {
        public static IDOTweenInit Init() { return new DOTween(); }

        public static Sequence Sequence() { return TweenManager.Add(new Sequence()); }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return TweenManager.Add(new TweenerOf<float>(duration, null, () => getter(), v => setter(v), endValue, Lerp));
        }

        internal static float Lerp(float a, float b, float x) { return a + (b - a) * x; }
        internal static Vector2 Lerp(Vector2 a, Vector2 b, float x) { return new Vector2(Lerp(a.x, b.x, x), Lerp(a.y, b.y, x)); }
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float x) { return new Vector3(Lerp(a.x, b.x, x), Lerp(a.y, b.y, x), Lerp(a.z, b.z, x)); }
        internal static Color Lerp(Color a, Color b, float x) { return new Color(Lerp(a.r, b.r, x), Lerp(a.g, b.g, x), Lerp(a.b, b.b, x), Lerp(a.a, b.a, x)); }
    }

    public static class ShortcutExtensions
    {
        /// <summary>
        /// This stub ignores the snapping argument here and in every other shortcut that takes it.
        /// DOTween instead rounds the tweened values to whole numbers when snapping is true.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenManager.Add(new TweenerOf<Vector3>(duration, target, () => target.position, v => target.position = v, endValue, DOTween.Lerp));
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return TweenManager.Add(new TweenerOf<float>(duration, target, () => target.position.x,
                v => { var p = target.position; p.x = v; target.position = p; }, endValue, DOTween.Lerp));
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenManager.Add(new TweenerOf<Vector3>(duration, target, () => target.localPosition, v => target.localPosition = v, endValue, DOTween.Lerp));
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return TweenManager.Add(new TweenerOf<float>(duration, target, () => target.localPosition.x,
                v => { var p = target.localPosition; p.x = v; target.localPosition = p; }, endValue, DOTween.Lerp));
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return TweenManager.Add(new TweenerOf<float>(duration, target, () => target.localPosition.y,
                v => { var p = target.localPosition; p.y = v; target.localPosition = p; }, endValue, DOTween.Lerp));
        }

        // Kills the tweens on this target, completing them first if asked; tells how many.
        public static int DOKill(this Component target, bool complete = false)
        {
            var count = 0;
            foreach (var t in TweenManager.Active)
            {
                if (!ReferenceEquals(t.target, target) || t.killed) continue;
                if (complete) t.CompleteNow();
                t.killed = true;
                TweenManager.Remove(t);
                count++;
            }
            return count;
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return TweenManager.Add(new TweenerOf<Color>(duration, target, () => target.color, v => target.color = v, endValue, DOTween.Lerp));
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return TweenManager.Add(new TweenerOf<Vector2>(duration, target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, DOTween.Lerp));
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return TweenManager.Add(new TweenerOf<float>(duration, target, () => target.anchoredPosition.y,
                v => { var p = target.anchoredPosition; p.y = v; target.anchoredPosition = p; }, endValue, DOTween.Lerp));
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

        public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops == 0 ? 1 : loops; return t; }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loopType = loopType;
            return t.SetLoops(loops);
        }

        public static Sequence Append(this Sequence s, Tween t)
        {
            s.Add(t);
            return s;
        }
    }

    public static class TweenExtensions
    {
        public static T Play<T>(this T t) where T : Tween
        {
            if (!t.killed && !t.isComplete) t.isPlaying = true;
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            t.isPlaying = false;
            return t;
        }

        public static void Kill(this Tween t, bool complete = false)
        {
            if (t.killed) return;
            if (complete) t.CompleteNow();
            t.killed = true;
            TweenManager.Remove(t);
        }

        public static void Complete(this Tween t) { t.CompleteNow(); }

        // Back to where it started, paused.
        public static void Rewind(this Tween t, bool includeDelay = true)
        {
            if (t.killed) return;
            t.Rewind();
            t.elapsed = 0f;
            t.isComplete = false;
            t.isPlaying = false;
        }

        public static bool IsPlaying(this Tween t) { return !t.killed && t.isPlaying; }

        public static bool IsComplete(this Tween t) { return t.isComplete; }
    }
}
