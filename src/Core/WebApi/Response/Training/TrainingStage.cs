/*
 * Response data for one training stage: ID, level, character experience and gold multipliers,
 * required player level, the character IDs it lists, whether it is open, and a score.
 */
#region

using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Character;

#endregion

namespace Elsavio.Core.WebApi.Response.Training
{
    public class TrainingStage
    {
        public uint ID { get; set; }
        public byte Level { get; set; }
        public float CharacterExpCoefficient { get; set; }
        public float GoldCoefficient { get; set; }
        public ushort NecessaryPlayerLevel { get; set; }
        public uint[] CharacterIDs { get; set; }
        public bool IsOpen { get; set; }
        public uint Score { get; set; }
    }
}
