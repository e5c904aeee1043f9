/*
 * Master row of one battle action: ten int args, two attribute links each with a slope and an
 * intercept, three more slope-and-intercept pairs, the damage type and magical attribute,
 * targeting (sort type, max targets, targetable executor, target state), a trigger, the energy
 * needed, an execution count and probability, and the hit effect and sound.
 */
namespace Elsavio.Core.WebApi.Response.Master {
    public class Action {
        public Action() {
        }
        /// <summary>
        /// Properties are in alphabetical order, so Arg10 comes right after Arg1. Set and read them
        /// by name, never by position.
        /// </summary>
        public int Arg1 { get; set; }
        public int Arg10 { get; set; }
        public int Arg2 { get; set; }
        public int Arg3 { get; set; }
        public int Arg4 { get; set; }
        public int Arg5 { get; set; }
        public int Arg6 { get; set; }
        public int Arg7 { get; set; }
        public int Arg8 { get; set; }
        public int Arg9 { get; set; }
        public uint AttributeID1 { get; set; }
        public uint AttributeID2 { get; set; }
        public float AttributeIntercept1 { get; set; }
        public float AttributeIntercept2 { get; set; }
        public float AttributeSlope1 { get; set; }
        public float AttributeSlope2 { get; set; }
        public uint ClassID { get; set; }
        public byte DamageMagicalAttribute { get; set; }
        public byte DamageType { get; set; }
        /// <summary>
        /// ExecutableNum, ExecutableProbability, ExecutorTargetable, HitSoundID, MaxTargetNum,
        /// NecessaryEnergy and TargetSortType are nullable, so a row may leave any of them unset.
        /// </summary>
        public byte? ExecutableNum { get; set; }
        public float? ExecutableProbability { get; set; }
        public byte? ExecutorTargetable { get; set; }
        public uint HitCharacterEffectID { get; set; }
        public uint? HitSoundID { get; set; }
        public uint ID { get; set; }
        /// <summary>
        /// Intercept1 to Intercept3 pair by number with Slope1 to Slope3, in the same way
        /// AttributeIntercept1 and 2 pair with AttributeSlope1 and 2.
        /// </summary>
        public float Intercept1 { get; set; }
        public float Intercept2 { get; set; }
        public float Intercept3 { get; set; }
        public byte? MaxTargetNum { get; set; }
        public ushort? NecessaryEnergy { get; set; }
        public float Slope1 { get; set; }
        public float Slope2 { get; set; }
        public float Slope3 { get; set; }
        public byte? TargetSortType { get; set; }
        public byte TargetStateID { get; set; }
        public string TextKey { get; set; }
        public byte TriggerID { get; set; }
    }
}
