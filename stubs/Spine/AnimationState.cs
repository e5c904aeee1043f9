// Stand-in for the Spine runtime (spine-csharp, namespace Spine): an animation state that keeps the
// animation of each track and, as its owner updates it, reports Start, the animation's events, Complete
// at the end of each loop (or once, at the end of a one-shot) and End when the track's entry is replaced.
using System;
using System.Collections.Generic;
using System.Text;

namespace Spine
{
    public delegate void StartEndDelegate(AnimationState state, int trackIndex);
    public delegate void EventDelegate(AnimationState state, int trackIndex, Event e);
    public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);

    public class TrackEntry
    {
        internal TrackEntry next;
        internal float delay;
        internal float lastTime;

        public Animation Animation { get; internal set; }
        public bool Loop { get; set; }
        public float Time { get; set; }
        public float TimeScale { get; set; } = 1f;

        public override string ToString() { return Animation == null ? "<none>" : Animation.Name; }
    }

    public class AnimationState
    {
        readonly List<TrackEntry> _tracks = new List<TrackEntry>();

        public event StartEndDelegate Start;
        public event StartEndDelegate End;
        public event EventDelegate Event;
        public event CompleteDelegate Complete;

        public float TimeScale { get; set; } = 1f;
        public SkeletonData Data { get; internal set; }

        public AnimationState(SkeletonData data) { Data = data; }

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex < _tracks.Count ? _tracks[trackIndex] : null;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            var animation = Data.FindAnimation(animationName);
            if (animation == null) throw new ArgumentException("Animation not found: " + animationName);
            return SetAnimation(trackIndex, animation, loop);
        }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            var entry = new TrackEntry { Animation = animation, Loop = loop };
            SetCurrent(trackIndex, entry);
            return entry;
        }

        // Queues the animation after the track's last one; a delay of 0 or less counts from that one's end.
        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            var animation = Data.FindAnimation(animationName);
            if (animation == null) throw new ArgumentException("Animation not found: " + animationName);
            var entry = new TrackEntry { Animation = animation, Loop = loop };
            var last = GetCurrent(trackIndex);
            if (last == null)
            {
                entry.delay = delay;
                SetCurrent(trackIndex, entry);
                return entry;
            }
            while (last.next != null) last = last.next;
            if (delay <= 0f) delay += last.Animation.Duration;
            entry.delay = delay;
            last.next = entry;
            return entry;
        }

        public void ClearTracks()
        {
            for (int i = 0; i < _tracks.Count; i++) ClearTrack(i);
            _tracks.Clear();
        }

        public void ClearTrack(int trackIndex)
        {
            var current = GetCurrent(trackIndex);
            if (current == null) return;
            _tracks[trackIndex] = null;
            End?.Invoke(this, trackIndex);
        }

        void SetCurrent(int index, TrackEntry entry)
        {
            while (_tracks.Count <= index) _tracks.Add(null);
            var previous = _tracks[index];
            _tracks[index] = entry;
            if (previous != null) End?.Invoke(this, index);
            Start?.Invoke(this, index);
        }

        /// <summary>
        /// This stub raises Event and Complete from Update as time advances, unlike Spine, whose
        /// Update only moves time on and whose Apply(Skeleton) raises the animation's events and
        /// Complete.
        /// </summary>
        public void Update(float delta)
        {
            delta *= TimeScale;
            for (int i = 0; i < _tracks.Count; i++)
            {
                var entry = _tracks[i];
                if (entry == null) continue;
                entry.lastTime = entry.Time;
                entry.Time += delta * entry.TimeScale;
                Report(i, entry);
                if (_tracks.Count <= i || _tracks[i] != entry) continue;
                var next = entry.next;
                if (next != null && entry.Time >= next.delay)
                {
                    next.Time = entry.Time - next.delay;
                    SetCurrent(i, next);
                }
            }
        }

        void Report(int index, TrackEntry entry)
        {
            var duration = entry.Animation.Duration;
            float last = entry.lastTime, time = entry.Time;
            if (duration <= 0f)
            {
                if (last == 0f && time > 0f) Complete?.Invoke(this, index, 1);
                return;
            }
            if (!entry.Loop)
            {
                FireEvents(index, entry, last, Math.Min(time, duration));
                if (last < duration && time >= duration) Complete?.Invoke(this, index, 1);
                return;
            }
            var lastLoop = (int)(last / duration);
            var loop = (int)(time / duration);
            for (int n = lastLoop; n <= loop; n++)
            {
                var from = n == lastLoop ? last - n * duration : 0f;
                var to = n == loop ? time - n * duration : duration;
                if (!FireEvents(index, entry, from, to)) return;
                if (n < loop)
                {
                    Complete?.Invoke(this, index, n + 1);
                    if (_tracks[index] != entry) return;
                }
            }
        }

        // Fires the events with from < time <= to (from 0 inclusive); false if a handler changed the track.
        bool FireEvents(int index, TrackEntry entry, float from, float to)
        {
            foreach (var e in entry.Animation.Events)
            {
                if ((e.Time > from || (from == 0f && e.Time == 0f)) && e.Time <= to)
                {
                    Event?.Invoke(this, index, e);
                    if (_tracks[index] != entry) return false;
                }
            }
            return true;
        }

        // The names of the tracks' current animations, or "<none>".
        public override string ToString()
        {
            var buffer = new StringBuilder();
            foreach (var entry in _tracks)
            {
                if (entry == null) continue;
                if (buffer.Length > 0) buffer.Append(", ");
                buffer.Append(entry.ToString());
            }
            return buffer.Length == 0 ? "<none>" : buffer.ToString();
        }
    }
}
