/*
 * One quest: its progress Current against Threshold, a TriggerID number, reward possession
 * objects, received and receivable flags, a description and text key, GameContentID and
 * OrderPriority.
 */
namespace Elsavio.Core.WebApi.Response.Quest {
    public class Quest {
        public Quest() {
        }
        public bool CanReceiveReward { get; set; }
        public uint Current { get; set; }
        public string Description { get; set; }
        public uint GameContentID { get; set; }
        public bool HasAlreadyReceivedReward { get; set; }
        public uint ID { get; set; }
        public uint OrderPriority { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] PossessionObjects { get; set; }
        public string TextKey { get; set; }
        public uint Threshold { get; set; }
        /// <summary>
        /// TriggerID is a uint here, while the Game.Quest.TriggerID enum runs from 1 to 22, so a
        /// cast is needed to compare them.
        /// </summary>
        public uint TriggerID { get; set; }
    }
}
