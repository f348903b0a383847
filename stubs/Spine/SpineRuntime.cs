// Stand-in for the spine-csharp runtime types the game uses (namespace Spine): SkeletonData with its
// bones, animations and events, Skeleton/Bone (setup-pose world positions), Event/EventData and
// AnimationState, which plays animations on tracks over time and raises Start, End, Event and Complete.
// Nothing is drawn or deformed: an animation is its name, its duration and the events keyed in it.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class EventData
    {
        public EventData(string name)
        {
            if (name == null) throw new ArgumentNullException("name");
            Name = name;
        }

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
        /// <summary>Time of the event within its animation, in seconds.</summary>
        public float Time { get; private set; }
        public int Int { get; set; }
        public float Float { get; set; }
        public string String { get; set; }

        /// <summary>The event's name (the game compares it, e.g. e.ToString() == "attack").</summary>
        public override string ToString() { return Data.Name; }
    }

    public class Animation
    {
        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
            Events = new List<Event>();
        }

        public string Name { get; private set; }
        public float Duration { get; set; }
        /// <summary>The events keyed in the animation, in time order.</summary>
        public List<Event> Events { get; private set; }
    }

    public class BoneData
    {
        public BoneData(string name, BoneData parent)
        {
            Name = name;
            Parent = parent;
        }

        public string Name { get; private set; }
        public BoneData Parent { get; private set; }
        public float X, Y, Rotation, ScaleX = 1f, ScaleY = 1f;
    }

    public class SkeletonData
    {
        /// <summary>How long an animation the data does not list lasts (the art is not shipped here).</summary>
        public const float DefaultDuration = 1f;

        public string Name = string.Empty;
        public List<BoneData> Bones = new List<BoneData>();
        public List<EventData> Events = new List<EventData>();
        public List<Animation> Animations = new List<Animation>();

        public BoneData FindBone(string boneName)
        {
            return Bones.Find(b => b.Name == boneName);
        }

        public Animation FindAnimation(string animationName)
        {
            return Animations.Find(a => a.Name == animationName);
        }
    }

    public class Bone
    {
        public Bone(BoneData data, Bone parent)
        {
            Data = data;
            Parent = parent;
            SetToSetupPose();
        }

        public BoneData Data { get; private set; }
        public Bone Parent { get; private set; }

        public float x, y, rotation, scaleX, scaleY;
        // World transform (public here; in spine-csharp they are internal fields the game reads).
        public float worldX, worldY, worldRotation, worldScaleX, worldScaleY;
        public float m00, m01, m10, m11;

        public void SetToSetupPose()
        {
            x = Data.X;
            y = Data.Y;
            rotation = Data.Rotation;
            scaleX = Data.ScaleX;
            scaleY = Data.ScaleY;
        }

        /// <summary>World position, rotation and scale from the parent's and this bone's local ones.</summary>
        public void UpdateWorldTransform()
        {
            if (Parent != null)
            {
                worldX = x * Parent.m00 + y * Parent.m01 + Parent.worldX;
                worldY = x * Parent.m10 + y * Parent.m11 + Parent.worldY;
                worldScaleX = Parent.worldScaleX * scaleX;
                worldScaleY = Parent.worldScaleY * scaleY;
                worldRotation = Parent.worldRotation + rotation;
            }
            else
            {
                worldX = x;
                worldY = y;
                worldScaleX = scaleX;
                worldScaleY = scaleY;
                worldRotation = rotation;
            }
            double radians = worldRotation * Math.PI / 180.0;
            float cos = (float)Math.Cos(radians), sin = (float)Math.Sin(radians);
            m00 = cos * worldScaleX;
            m10 = sin * worldScaleX;
            m01 = -sin * worldScaleY;
            m11 = cos * worldScaleY;
        }
    }

    public class Skeleton
    {
        public Skeleton(SkeletonData data)
        {
            Data = data;
            Bones = new List<Bone>();
            foreach (BoneData bd in data.Bones)
            {
                Bone parent = bd.Parent == null ? null : Bones[data.Bones.IndexOf(bd.Parent)];
                Bones.Add(new Bone(bd, parent));
            }
            UpdateWorldTransform();
        }

        public SkeletonData Data { get; private set; }
        public List<Bone> Bones { get; private set; }

        public Bone FindBone(string boneName)
        {
            return Bones.Find(b => b.Data.Name == boneName);
        }

        /// <summary>Bones are in parent-first order, so one pass gives every world transform.</summary>
        public void UpdateWorldTransform()
        {
            foreach (Bone b in Bones) b.UpdateWorldTransform();
        }
    }

    public class TrackEntry
    {
        internal TrackEntry next;
        internal float delay;

        public Animation Animation { get; internal set; }
        public bool Loop { get; set; }
        public float Time { get; set; }
        public float LastTime { get; internal set; }
        public float EndTime { get; set; }
        public float TimeScale { get; set; }
        /// <summary>True once the animation has played through (for a loop: its first pass).</summary>
        public bool IsComplete { get; internal set; }

        public override string ToString() { return Animation == null ? "<none>" : Animation.Name; }
    }

    /// <summary>
    /// Plays animations on numbered tracks. Update(delta) advances each track's time and raises, in order,
    /// the Event of every key passed, Complete at the end of each pass (loopCount = passes so far), then
    /// goes on to the animation queued with AddAnimation or, for an ended one-shot animation, clears the
    /// track (End). A listener may set another animation; the rest of that track's frame is then skipped.
    /// </summary>
    public class AnimationState
    {
        public delegate void StartEndDelegate(AnimationState state, int trackIndex);
        public delegate void EventDelegate(AnimationState state, int trackIndex, Event e);
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);

        public event StartEndDelegate Start;
        public event StartEndDelegate End;
        public event EventDelegate Event;
        public event CompleteDelegate Complete;

        private readonly SkeletonData data;
        private readonly List<TrackEntry> tracks = new List<TrackEntry>();

        public AnimationState(SkeletonData data)
        {
            this.data = data ?? new SkeletonData();
            TimeScale = 1f;
        }

        public SkeletonData Data { get { return data; } }
        public float TimeScale { get; set; }

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex < tracks.Count ? tracks[trackIndex] : null;
        }

        /// <summary>The data's animation of that name, or one of the default duration when the data lists none.</summary>
        private Animation Find(string animationName)
        {
            Animation a = data.FindAnimation(animationName);
            if (a == null)
            {
                a = new Animation(animationName, SkeletonData.DefaultDuration);
                data.Animations.Add(a);
            }
            return a;
        }

        private TrackEntry NewEntry(string animationName, bool loop)
        {
            if (string.IsNullOrEmpty(animationName)) throw new ArgumentException("animationName cannot be empty.");
            Animation a = Find(animationName);
            return new TrackEntry { Animation = a, Loop = loop, EndTime = a.Duration, TimeScale = 1f, LastTime = -1f };
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            TrackEntry entry = NewEntry(animationName, loop);
            SetCurrent(trackIndex, entry);
            return entry;
        }

        /// <summary>Queues an animation after the last one of the track; delay &lt;= 0 means "when that one ends".</summary>
        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            TrackEntry entry = NewEntry(animationName, loop);
            TrackEntry last = GetCurrent(trackIndex);
            if (last == null)
            {
                entry.delay = Math.Max(delay, 0f);
                SetCurrent(trackIndex, entry);
                return entry;
            }
            while (last.next != null) last = last.next;
            if (delay <= 0f) delay += last.EndTime;
            entry.delay = delay;
            last.next = entry;
            return entry;
        }

        public void ClearTracks()
        {
            for (int i = 0; i < tracks.Count; i++) ClearTrack(i);
            tracks.Clear();
        }

        public void ClearTrack(int trackIndex)
        {
            TrackEntry current = GetCurrent(trackIndex);
            if (current == null) return;
            tracks[trackIndex] = null;
            if (End != null) End(this, trackIndex);
        }

        private void SetCurrent(int index, TrackEntry entry)
        {
            while (tracks.Count <= index) tracks.Add(null);
            TrackEntry current = tracks[index];
            tracks[index] = entry;
            if (current != null && End != null) End(this, index);
            if (tracks[index] == entry && Start != null) Start(this, index);
        }

        public void Update(float delta)
        {
            delta *= TimeScale;
            for (int i = 0; i < tracks.Count; i++)
            {
                TrackEntry entry = tracks[i];
                if (entry != null) UpdateTrack(i, entry, delta * entry.TimeScale);
            }
        }

        private void UpdateTrack(int index, TrackEntry entry, float delta)
        {
            float from = entry.Time;
            float now = from + delta;
            bool includeStart = entry.LastTime < 0f;
            entry.LastTime = from;
            entry.Time = now;
            float end = entry.EndTime;

            if (entry.Loop && end > 0f)
            {
                while (true)
                {
                    float passStart = (float)Math.Floor(from / end) * end;
                    float passEnd = passStart + end;
                    if (!FireEvents(index, entry, from - passStart, Math.Min(now, passEnd) - passStart, includeStart)) return;
                    if (now < passEnd) return;
                    entry.IsComplete = true;
                    if (Complete != null) Complete(this, index, (int)Math.Round(passEnd / end));
                    if (tracks[index] != entry) return;
                    if (entry.next != null && entry.next.delay <= passEnd)
                    {
                        Advance(index, entry, now - passEnd);
                        return;
                    }
                    from = passEnd;
                    includeStart = true;
                    if (now <= from) return;
                }
            }

            if (!FireEvents(index, entry, from, Math.Min(now, end), includeStart)) return;
            if (from < end && now >= end)
            {
                entry.IsComplete = true;
                if (Complete != null) Complete(this, index, 1);
                if (tracks[index] != entry) return;
            }
            if (entry.next != null)
            {
                if (now >= entry.next.delay) Advance(index, entry, now - entry.next.delay);
            }
            else if (now >= end)
            {
                ClearTrack(index);
            }
        }

        /// <summary>Goes on to the queued animation, which has already run for `over` seconds.</summary>
        private void Advance(int index, TrackEntry entry, float over)
        {
            TrackEntry next = entry.next;
            entry.next = null;
            SetCurrent(index, next);
            if (tracks[index] == next && over > 0f) UpdateTrack(index, next, over);
        }

        /// <summary>Raises the events keyed in (from, to] ([from, to] when includeStart); false when a listener changed the track.</summary>
        private bool FireEvents(int index, TrackEntry entry, float from, float to, bool includeStart)
        {
            foreach (Event e in entry.Animation.Events.ToArray())
            {
                bool hit = (e.Time > from || (includeStart && e.Time >= from)) && e.Time <= to;
                if (!hit) continue;
                if (Event != null) Event(this, index, e);
                if (tracks[index] != entry) return false;
            }
            return true;
        }
    }
}
