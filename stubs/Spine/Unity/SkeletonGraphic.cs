// Stand-in for the Spine Unity runtime (namespace Spine.Unity): the skeleton drawn as a UI graphic. It draws
// nothing; its AnimationState runs in its Update as SkeletonAnimation's does.
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonGraphic : SkeletonAnimation
    {
    }
}
