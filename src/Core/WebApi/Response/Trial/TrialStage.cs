/*
 * Response data for one trial stage: ID and level, the rewards it can drop, whether it is open,
 * its rank, and the enemy CPU characters it holds.
 */
#region

using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response.Possession;

#endregion

namespace Elsavio.Core.WebApi.Response.Trial
{
    public class TrialStage
    {
        public uint ID { get; set; }
        public byte Level { get; set; }
        public PossessionObject[] DroppableRewards { get; set; }
        public bool IsOpen { get; set; }
        public byte Rank { get; set; }
        public Battle.CpuCharacter[] EnemyCpuCharacters { get; set; }
    }
}
