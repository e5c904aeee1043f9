// Stand-in for the Spine runtime (spine-csharp, namespace Spine): skeleton data with its animations (each
// with a duration and its timed events), skins and event kinds, and the skeleton built on it. Without
// real data (missing art is a blank placeholder) the data is a placeholder: any animation or skin asked
// for exists, an animation lasting PlaceholderDuration seconds with no events.
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    public class EventData
    {
        public EventData(string name) { Name = name; }

        public string Name { get; private set; }
        public int Int { get; set; }
        public float Float { get; set; }
        public string String { get; set; }

        public override string ToString() { return Name; }
    }

    public class Event
    {
        public Event(float time, EventData data)
        {
            Time = time;
            Data = data;
            Int = data.Int;
            Float = data.Float;
            String = data.String;
        }

        public EventData Data { get; private set; }
        public float Time { get; private set; }
        public int Int { get; set; }
        public float Float { get; set; }
        public string String { get; set; }

        public override string ToString() { return Data.Name; }
    }

    public class Animation
    {
        public Animation(string name, float duration, List<Event> events = null)
        {
            Name = name;
            Duration = duration;
            Events = events ?? new List<Event>();
            Events.Sort((a, b) => a.Time.CompareTo(b.Time));
        }

        public string Name { get; private set; }
        public float Duration { get; set; }
        public List<Event> Events { get; private set; }

        public override string ToString() { return Name; }
    }

    public class Skin
    {
        public Skin(string name) { Name = name; }

        public string Name { get; private set; }

        public override string ToString() { return Name; }
    }

    public class SkeletonData
    {
        public const float PlaceholderDuration = 1f;

        public SkeletonData(bool placeholder = false) { Placeholder = placeholder; }

        public string Name { get; set; }
        public bool Placeholder { get; private set; }
        public List<Animation> Animations { get; } = new List<Animation>();
        public List<Skin> Skins { get; } = new List<Skin>();
        public List<EventData> Events { get; } = new List<EventData>();

        /// <summary>
        /// With Placeholder set, an unknown name here adds and returns a new animation of
        /// PlaceholderDuration seconds with no events, unlike Spine, whose FindAnimation gives null
        /// for an unknown name.
        /// </summary>
        public Animation FindAnimation(string animationName)
        {
            var found = Animations.Find(a => a.Name == animationName);
            if (found == null && Placeholder && animationName != null)
            {
                found = new Animation(animationName, PlaceholderDuration);
                Animations.Add(found);
            }
            return found;
        }

        /// <summary>
        /// With Placeholder set, an unknown skin name is added and returned here, unlike Spine,
        /// whose FindSkin gives null for an unknown name.
        /// </summary>
        public Skin FindSkin(string skinName)
        {
            var found = Skins.Find(s => s.Name == skinName);
            if (found == null && Placeholder && skinName != null)
            {
                found = new Skin(skinName);
                Skins.Add(found);
            }
            return found;
        }

        public EventData FindEvent(string eventDataName) { return Events.Find(e => e.Name == eventDataName); }
    }

    public class Skeleton
    {
        public float r = 1f, g = 1f, b = 1f, a = 1f;

        public Skeleton(SkeletonData data) { Data = data; }

        public SkeletonData Data { get; internal set; }
        public Skin Skin { get; private set; }
        public bool SlotsInSetupPose { get; private set; } = true;

        public void SetSkin(string skinName)
        {
            var skin = Data.FindSkin(skinName);
            if (skin == null) throw new System.ArgumentException("Skin not found: " + skinName);
            Skin = skin;
            SlotsInSetupPose = false;
        }

        /// <summary>
        /// Only the flag is set in this stub, unlike Spine, which resets each slot's attachment and
        /// colour to the setup pose.
        /// </summary>
        public void SetSlotsToSetupPose() { SlotsInSetupPose = true; }
    }
}

public static class SkeletonExtensions
{
    public static void SetColor(this Spine.Skeleton skeleton, Color color)
    {
        skeleton.r = color.r;
        skeleton.g = color.g;
        skeleton.b = color.b;
        skeleton.a = color.a;
    }
}
