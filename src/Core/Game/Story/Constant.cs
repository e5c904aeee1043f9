using System.Collections.Generic;

namespace Elsavio.Core.Game.Story
{
    public static class Constant
    {
        /// <summary>
        /// Main stage count of an episode → (achievement threshold → free gems of the chest at that
        /// threshold). The values are game data the tree does not hold; the map is empty until they
        /// are supplied.
        /// </summary>
        public static readonly Dictionary<byte, Dictionary<ushort, byte>> STAGE_NUM_TO_THRESHOLD_TO_EPISODE_RANK_REWARD_FREE_GEM_MAP = new Dictionary<byte, Dictionary<ushort, byte>>();
    }
}
