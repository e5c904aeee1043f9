/*
 * Plain settable data a response carries for one owned character, behind the IPersonalCharacter
 * interface that CharacterStatus reads its level, evolution and promotion from.
 */
namespace Elsavio.Core.WebApi.Response {
    /// <summary>
    /// Fields shared by PlayerCharacter, ShadowCharacter and Battle.BattleCharacter; each subclass
    /// declares its own ID.
    /// </summary>
    public abstract class AbstractPersonalCharacter : Elsavio.Core.Game.Character.IPersonalCharacter {
        public uint CharacterID { get; set; }
        /// <summary>
        /// CharacterStatus adds growth once for each level above 1, so level 1 adds none.
        /// </summary>
        public ushort Level { get; set; }
        public byte EvolutionLevel { get; set; }
        public byte PromotionLevel { get; set; }
        public ushort ActionLevel1 { get; set; }
        public ushort ActionLevel2 { get; set; }
        public ushort ActionLevel3 { get; set; }
        public ushort ActionLevel4 { get; set; }
        public ushort ActionLevel5 { get; set; }
        /// <summary>
        /// Null until set, as no initializer gives it an array.
        /// </summary>
        public Elsavio.Core.WebApi.Response.Character.EquippedGear[] EquippedGears { get; set; }
    }
}
