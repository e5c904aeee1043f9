// Stand-in for DOTween (DG.Tweening): tweens and sequences that play on the engine stand-in's frame loop
// (UnityEngine.Host.Updating, by UnityEngine.Time.deltaTime times their timeScale). A tween starts playing
// at once, takes its start value when it first runs, sets its value each frame, calls OnUpdate each frame
// and OnComplete at the end of its last loop, and is then dropped. A tween whose target is destroyed is killed.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease { Linear, InQuad, OutQuad, InOutQuad, InCubic, OutCubic }

    public enum LoopType { Restart, Yoyo }

    public abstract class Tween
    {
        public float timeScale = 1f;

        internal object target;
        internal Ease ease = Ease.OutQuad;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal TweenCallback onComplete;
        internal TweenCallback onUpdate;
        internal bool isPlaying = true;
        internal bool isComplete;
        internal bool killed;
        internal bool nested;
        internal float elapsed;

        internal abstract float Duration { get; }

        // Puts the tween at time t of one loop (0..Duration); forward tells the direction of play.
        internal abstract void Goto(float t, bool forward);

        internal abstract void Rewind();

        internal bool TargetGone
        {
            get { return target is UnityEngine.Object o && o == null; }
        }

        internal void Advance(float dt)
        {
            if (TargetGone)
            {
                killed = true;
                return;
            }
            var d = Duration;
            var before = elapsed;
            elapsed += dt;
            if (d <= 0f)
            {
                Goto(0f, true);
                Finish();
                return;
            }
            var loop = (int)(elapsed / d);
            if (loops >= 0 && loop >= loops)
            {
                GotoLoopTime(loops - 1, d);
                onUpdate?.Invoke();
                Finish();
                return;
            }
            if (loop > (int)(before / d))
            {
                // The previous loop ends before the next begins.
                GotoLoopTime(loop - 1, d);
                if (loopType == LoopType.Restart) Rewind();
            }
            var t = elapsed - loop * d;
            var forward = loopType != LoopType.Yoyo || loop % 2 == 0;
            Goto(forward ? t : d - t, forward);
            onUpdate?.Invoke();
        }

        void GotoLoopTime(int loop, float d)
        {
            var forward = loopType != LoopType.Yoyo || loop % 2 == 0;
            Goto(forward ? d : 0f, forward);
        }

        internal void Finish()
        {
            if (isComplete) return;
            isComplete = true;
            isPlaying = false;
            onComplete?.Invoke();
            if (!nested) killed = true;
        }

        // Goes to the end of the last loop and completes; infinite loops are left as they are.
        internal void CompleteNow()
        {
            if (killed || isComplete || loops < 0) return;
            var d = Duration;
            elapsed = d * loops;
            GotoLoopTime(loops - 1, d);
            Finish();
        }

        internal static float Evaluate(Ease ease, float t, float d)
        {
            if (d <= 0f) return 1f;
            var x = Math.Clamp(t / d, 0f, 1f);
            switch (ease)
            {
                case Ease.Linear: return x;
                case Ease.InQuad: return x * x;
                case Ease.OutQuad: return -x * (x - 2f);
                case Ease.InOutQuad: return x < 0.5f ? 2f * x * x : -1f + (4f - 2f * x) * x;
                case Ease.InCubic: return x * x * x;
                case Ease.OutCubic: x -= 1f; return x * x * x + 1f;
            }
            return x;
        }
    }

    // One value going from where it is when the tween starts to its end value.
    public abstract class Tweener : Tween
    {
        float _duration;
        Action _begin;
        Action<float> _apply;
        bool _begun;

        internal Tweener(float duration, object target, Action begin, Action<float> apply)
        {
            _duration = duration;
            this.target = target;
            _begin = begin;
            _apply = apply;
        }

        internal override float Duration { get { return _duration; } }

        internal override void Goto(float t, bool forward)
        {
            if (!_begun)
            {
                _begun = true;
                _begin();
            }
            _apply(Evaluate(ease, t, _duration));
        }

        internal override void Rewind()
        {
            if (_begun) _apply(0f);
        }

        internal bool Begun { get { return _begun; } }
    }

    internal sealed class TweenerOf<T> : Tweener
    {
        internal TweenerOf(float duration, object target, Func<T> get, Action<T> set, T end, Func<T, T, float, T> lerp)
            : this(duration, target, get, set, end, lerp, new T[1]) { }

        TweenerOf(float duration, object target, Func<T> get, Action<T> set, T end, Func<T, T, float, T> lerp, T[] start)
            : base(duration, target, () => start[0] = get(), x => set(lerp(start[0], end, x))) { }
    }

    // Tweens played one after another (Append), as one tween.
    public sealed class Sequence : Tween
    {
        readonly List<Tween> _items = new List<Tween>();
        readonly List<float> _starts = new List<float>();
        readonly HashSet<Tween> _done = new HashSet<Tween>();
        float _duration;

        internal void Add(Tween t)
        {
            TweenManager.Remove(t);
            t.nested = true;
            t.isPlaying = true;
            _items.Add(t);
            _starts.Add(_duration);
            _duration += t.Duration * Math.Max(t.loops, 1);
        }

        internal override float Duration { get { return _duration; } }

        internal override void Goto(float t, bool forward)
        {
            // Those wholly before t stand at their end, those after it at their start, and the one at t
            // is set last.
            int current = -1;
            for (int i = 0; i < _items.Count; i++)
            {
                var end = _starts[i] + _items[i].Duration;
                if (t >= end)
                {
                    Run(i, _items[i].Duration, forward);
                }
                else if (t >= _starts[i] && current < 0)
                {
                    current = i;
                }
            }
            for (int i = _items.Count - 1; i > current && current >= 0; i--)
            {
                if (t < _starts[i] && _items[i] is Tweener tw && tw.Begun) tw.Goto(0f, forward);
            }
            if (current >= 0) Run(current, t - _starts[current], forward);
        }

        void Run(int i, float local, bool forward)
        {
            var item = _items[i];
            if (item.killed) return;
            item.elapsed = local;
            item.Goto(local, forward);
            if (forward && local >= item.Duration && _done.Add(item))
            {
                item.onComplete?.Invoke();
            }
        }

        internal override void Rewind()
        {
            _done.Clear();
            for (int i = _items.Count - 1; i >= 0; i--) _items[i].Rewind();
        }
    }

    internal static class TweenManager
    {
        static readonly List<Tween> _active = new List<Tween>();

        internal static T Add<T>(T t) where T : Tween
        {
            // Hooked again each time, since the host's Reset drops every handler.
            UnityEngine.Host.Updating -= Tick;
            UnityEngine.Host.Updating += Tick;
            _active.Add(t);
            return t;
        }

        internal static void Remove(Tween t) { _active.Remove(t); }

        internal static IEnumerable<Tween> Active { get { return _active.ToArray(); } }

        static void Tick()
        {
            var dt = UnityEngine.Time.deltaTime;
            foreach (var t in _active.ToArray())
            {
                if (!t.killed && t.isPlaying) t.Advance(dt * t.timeScale);
            }
            _active.RemoveAll(t => t.killed);
        }
    }
}
