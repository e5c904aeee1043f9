using System.Collections.Generic;
using System.Linq;

namespace Elsavio.Core.Game.Story
{
    public static class Constant
    {
        /// <summary>
        /// Main stage count of an episode → (achievement threshold → free gems of the chest at that
        /// threshold). An episode of n stages has 3n achievement points and three chests, at n, 2n
        /// and 3n points, worth 5, 10 and 20 gems.
        /// </summary>
        public static readonly Dictionary<byte, Dictionary<ushort, byte>> STAGE_NUM_TO_THRESHOLD_TO_EPISODE_RANK_REWARD_FREE_GEM_MAP =
            Enumerable.Range(1, 20).ToDictionary(
                n => (byte)n,
                n => new Dictionary<ushort, byte> { { (ushort)n, 5 }, { (ushort)(2 * n), 10 }, { (ushort)(3 * n), 20 } });
    }
}
