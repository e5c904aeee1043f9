// Stand-in for the Spine Unity runtime (global namespace in this old version): a skeleton renderer that
// draws nothing, and SkeletonAnimation, whose AnimationState runs in its Update by UnityEngine.Time.deltaTime
// times its timeScale. A renderer without a data asset gets a placeholder one (missing art).
using Spine;
using UnityEngine;

public class SkeletonDataAsset : ScriptableObject
{
    SkeletonData _data;

    public SkeletonData GetSkeletonData(bool quiet)
    {
        if (_data == null) _data = new SkeletonData(true) { Name = name };
        return _data;
    }
}

public class SkeletonRenderer : MonoBehaviour
{
    public SkeletonDataAsset skeletonDataAsset;
    public string initialSkinName = "default";
    public Skeleton skeleton = new Skeleton(new SkeletonData(true));

    public Skeleton Skeleton { get { return skeleton; } }

    public virtual void Awake() { Initialize(false); }

    public virtual void Initialize(bool overwrite)
    {
        if (skeletonDataAsset == null) skeletonDataAsset = ScriptableObject.CreateInstance<SkeletonDataAsset>();
        var data = skeletonDataAsset.GetSkeletonData(false);
        if (skeleton.Data == data && !overwrite) return;
        skeleton.Data = data;
        if (!string.IsNullOrEmpty(initialSkinName) && initialSkinName != "default") skeleton.SetSkin(initialSkinName);
    }
}

public class SkeletonAnimation : SkeletonRenderer
{
    public AnimationState state = new AnimationState(new SkeletonData(true));
    public float timeScale = 1f;
    public bool loop;

    public override void Initialize(bool overwrite)
    {
        base.Initialize(overwrite);
        state.Data = skeleton.Data;
    }

    // The name of track 0's animation; setting it plays that animation (looping if loop is set).
    public string AnimationName
    {
        get
        {
            var entry = state.GetCurrent(0);
            return entry == null ? null : entry.Animation.Name;
        }
        set
        {
            if (value == AnimationName) return;
            if (string.IsNullOrEmpty(value)) state.ClearTrack(0);
            else state.SetAnimation(0, value, loop);
        }
    }

    public virtual void Update()
    {
        state.Update(Time.deltaTime * timeScale);
    }
}
