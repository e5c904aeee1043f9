/*
 * Reads and writes one Character record in the FlatBuffers binary format. Reading starts at
 * GetRootAsCharacter, which finds the table in a ByteBuffer; each property then looks up its
 * field's slot in the table's vtable and returns the stored value, or a default when the field was
 * never written. Writing goes through a FlatBufferBuilder. Strings and child vectors must be built
 * first, then passed as offsets to CreateCharacter, or to the StartCharacter, AddX and
 * EndCharacter calls in that order. The builder returns an Offset<Character> that a parent table
 * or the buffer root can point to.
 */
namespace fenvanor.flat
{

using System;
using FlatBuffers;

/// <summary>
/// A read-only view over bytes it does not own. It holds only the buffer and bb_pos, the table's
/// start, so one instance can be re-pointed at another record with __init instead of allocating a
/// new one.
/// </summary>
public sealed class Character : Table {
  /// <summary>
  /// Allocates a fresh view; use the two-argument overload in loops to reuse one instance.
  /// </summary>
  public static Character GetRootAsCharacter(ByteBuffer _bb) { return GetRootAsCharacter(_bb, new Character()); }
  /// <summary>
  /// The buffer's first int at Position is a relative offset to the root table. For example, with
  /// Position 0 and a stored int of 12, the table starts at byte 12.
  /// </summary>
  public static Character GetRootAsCharacter(ByteBuffer _bb, Character obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Returns this so lookups can chain, e.g. obj.__init(...).ID; nothing is validated here.
  /// </summary>
  public Character __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each vtable slot is 4 + 2 × field index, so ID (field 0) uses slot 4 and Gears (field 36) uses
  /// 76. __offset returns 0 when the field is absent, and then the default 0 is returned. Because
  /// the builder also omits values equal to the default, a stored 0 and a missing field read the
  /// same.
  /// </summary>
  public uint ID { get { int o = __offset(4); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  /// <summary>
  /// Absent strings read as null, not as an empty string. Each call decodes the text again from the
  /// buffer, so cache the result if it is read often.
  /// </summary>
  public string TagFlags { get { int o = __offset(6); return o != 0 ? __string(o + bb_pos) : null; } }
  /// <summary>
  /// Gives the raw string bytes without decoding them. The nullable result lets an absent field be
  /// told apart from a present one.
  /// </summary>
  public ArraySegment<byte>? GetTagFlagsBytes() { return __vector_as_arraysegment(6); }
  public string TextKey { get { int o = __offset(8); return o != 0 ? __string(o + bb_pos) : null; } }
  public ArraySegment<byte>? GetTextKeyBytes() { return __vector_as_arraysegment(8); }
  public byte InitialEvolutionLevel { get { int o = __offset(10); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte Position { get { int o = __offset(12); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public uint OrderPriority { get { int o = __offset(14); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint OrderInLayer { get { int o = __offset(16); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public byte StatusType { get { int o = __offset(18); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public ushort EvolutionType { get { int o = __offset(20); return o != 0 ? bb.GetUshort(o + bb_pos) : (ushort)0; } }
  /// <summary>
  /// Float fields read 0.0f when absent, the same as an explicit zero written through AddStrength.
  /// </summary>
  public float Strength { get { int o = __offset(22); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0.0f; } }
  public float Intellect { get { int o = __offset(24); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0.0f; } }
  public float Agility { get { int o = __offset(26); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0.0f; } }
  public float StrengthGrowth { get { int o = __offset(28); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0.0f; } }
  public float IntellectGrowth { get { int o = __offset(30); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0.0f; } }
  public float AgilityGrowth { get { int o = __offset(32); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0.0f; } }
  public uint MagicCrit { get { int o = __offset(34); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint ArmorPenetration { get { int o = __offset(36); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint IgnoreMagicResistance { get { int o = __offset(38); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public byte Accuracy { get { int o = __offset(40); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte Dodge { get { int o = __offset(42); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public uint HPRegen { get { int o = __offset(44); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public ushort EnergyRegen { get { int o = __offset(46); return o != 0 ? bb.GetUshort(o + bb_pos) : (ushort)0; } }
  public byte ImproveHealings { get { int o = __offset(48); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte ReduceEnergyCost { get { int o = __offset(50); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public uint LifeStealRating { get { int o = __offset(52); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint ActionID0 { get { int o = __offset(54); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint ActionID1 { get { int o = __offset(56); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint ActionID2 { get { int o = __offset(58); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint ActionID3 { get { int o = __offset(60); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint ActionID4 { get { int o = __offset(62); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint ActionID5 { get { int o = __offset(64); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint UISoundID1 { get { int o = __offset(66); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint UISoundID2 { get { int o = __offset(68); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public CharacterActionSequence GetActionSequences(int j) { return GetActionSequences(new CharacterActionSequence(), j); }
  /// <summary>
  /// A vector element is a 4-byte relative offset, so element j sits at __vector(o) + j × 4; for j
  /// = 2 that is 8 bytes past the vector start. __indirect follows that offset to the child table.
  /// Keep j below ActionSequencesLength, and expect null when the whole vector is absent.
  /// </summary>
  public CharacterActionSequence GetActionSequences(CharacterActionSequence obj, int j) { int o = __offset(70); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// Returns 0 both for a missing vector and for an empty one, so looping up to this length is
  /// enough in either case.
  /// </summary>
  public int ActionSequencesLength { get { int o = __offset(70); return o != 0 ? __vector_len(o) : 0; } }
  public CharacterAnimationSound GetAnimationSounds(int j) { return GetAnimationSounds(new CharacterAnimationSound(), j); }
  public CharacterAnimationSound GetAnimationSounds(CharacterAnimationSound obj, int j) { int o = __offset(72); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// Same vector layout as ActionSequences, reading the slot for field 34.
  /// </summary>
  public int AnimationSoundsLength { get { int o = __offset(72); return o != 0 ? __vector_len(o) : 0; } }
  public GearIDList GetGearIDs(int j) { return GetGearIDs(new GearIDList(), j); }
  /// <summary>
  /// Reuses the given GearIDList object for element j, as GetActionSequences does.
  /// </summary>
  public GearIDList GetGearIDs(GearIDList obj, int j) { int o = __offset(74); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int GearIDsLength { get { int o = __offset(74); return o != 0 ? __vector_len(o) : 0; } }
  public GearList GetGears(int j) { return GetGears(new GearList(), j); }
  public GearList GetGears(GearList obj, int j) { int o = __offset(76); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int GearsLength { get { int o = __offset(76); return o != 0 ? __vector_len(o) : 0; } }

  /// <summary>
  /// Builds a whole Character in one call. Every string and vector offset must already exist in the
  /// builder, because nothing else can be written between StartObject and EndObject. Any parameter
  /// left at its default is not stored.
  /// </summary>
  public static Offset<Character> CreateCharacter(FlatBufferBuilder builder,
      uint ID = 0,
      StringOffset TagFlagsOffset = default(StringOffset),
      StringOffset TextKeyOffset = default(StringOffset),
      byte InitialEvolutionLevel = 0,
      byte Position = 0,
      uint OrderPriority = 0,
      uint OrderInLayer = 0,
      byte StatusType = 0,
      ushort EvolutionType = 0,
      float Strength = 0.0f,
      float Intellect = 0.0f,
      float Agility = 0.0f,
      float StrengthGrowth = 0.0f,
      float IntellectGrowth = 0.0f,
      float AgilityGrowth = 0.0f,
      uint MagicCrit = 0,
      uint ArmorPenetration = 0,
      uint IgnoreMagicResistance = 0,
      byte Accuracy = 0,
      byte Dodge = 0,
      uint HPRegen = 0,
      ushort EnergyRegen = 0,
      byte ImproveHealings = 0,
      byte ReduceEnergyCost = 0,
      uint LifeStealRating = 0,
      uint ActionID0 = 0,
      uint ActionID1 = 0,
      uint ActionID2 = 0,
      uint ActionID3 = 0,
      uint ActionID4 = 0,
      uint ActionID5 = 0,
      uint UISoundID1 = 0,
      uint UISoundID2 = 0,
      VectorOffset ActionSequencesOffset = default(VectorOffset),
      VectorOffset AnimationSoundsOffset = default(VectorOffset),
      VectorOffset GearIDsOffset = default(VectorOffset),
      VectorOffset GearsOffset = default(VectorOffset)) {
    // 37 is the field count, which equals the highest field index used (36) plus one; a smaller
    // number would reject the later Add calls.
    builder.StartObject(37);
    // Fields are added by size, largest first: 4-byte offsets, uints and floats, then ushorts,
    // then bytes. This keeps alignment padding between them small. The order does not change which
    // slot each value lands in.
    Character.AddGears(builder, GearsOffset);
    Character.AddGearIDs(builder, GearIDsOffset);
    Character.AddAnimationSounds(builder, AnimationSoundsOffset);
    Character.AddActionSequences(builder, ActionSequencesOffset);
    Character.AddUISoundID2(builder, UISoundID2);
    Character.AddUISoundID1(builder, UISoundID1);
    Character.AddActionID5(builder, ActionID5);
    Character.AddActionID4(builder, ActionID4);
    Character.AddActionID3(builder, ActionID3);
    Character.AddActionID2(builder, ActionID2);
    Character.AddActionID1(builder, ActionID1);
    Character.AddActionID0(builder, ActionID0);
    Character.AddLifeStealRating(builder, LifeStealRating);
    Character.AddHPRegen(builder, HPRegen);
    Character.AddIgnoreMagicResistance(builder, IgnoreMagicResistance);
    Character.AddArmorPenetration(builder, ArmorPenetration);
    Character.AddMagicCrit(builder, MagicCrit);
    Character.AddAgilityGrowth(builder, AgilityGrowth);
    Character.AddIntellectGrowth(builder, IntellectGrowth);
    Character.AddStrengthGrowth(builder, StrengthGrowth);
    Character.AddAgility(builder, Agility);
    Character.AddIntellect(builder, Intellect);
    Character.AddStrength(builder, Strength);
    Character.AddOrderInLayer(builder, OrderInLayer);
    Character.AddOrderPriority(builder, OrderPriority);
    Character.AddTextKey(builder, TextKeyOffset);
    Character.AddTagFlags(builder, TagFlagsOffset);
    Character.AddID(builder, ID);
    // The 2-byte fields come after all the 4-byte ones.
    Character.AddEnergyRegen(builder, EnergyRegen);
    Character.AddEvolutionType(builder, EvolutionType);
    Character.AddReduceEnergyCost(builder, ReduceEnergyCost);
    Character.AddImproveHealings(builder, ImproveHealings);
    Character.AddDodge(builder, Dodge);
    Character.AddAccuracy(builder, Accuracy);
    Character.AddStatusType(builder, StatusType);
    Character.AddPosition(builder, Position);
    // The 1-byte fields come last, since they need no alignment.
    Character.AddInitialEvolutionLevel(builder, InitialEvolutionLevel);
    // Finishing the table here writes its vtable and yields the offset that callers store or pass
    // to the builder's Finish.
    return Character.EndCharacter(builder);
  }

  /// <summary>
  /// Begins a table field by field. The caller then makes any AddX calls in any order and must
  /// close with EndCharacter before building anything else.
  /// </summary>
  public static void StartCharacter(FlatBufferBuilder builder) { builder.StartObject(37); }
  /// <summary>
  /// The first argument is the field index, matching the vtable slot the getter reads: index 0
  /// gives slot 4. The value is skipped when it equals the last argument, 0.
  /// </summary>
  public static void AddID(FlatBufferBuilder builder, uint ID) { builder.AddUint(0, ID, 0); }
  /// <summary>
  /// A default StringOffset has value 0, so passing default leaves TagFlags absent and the getter
  /// returns null.
  /// </summary>
  public static void AddTagFlags(FlatBufferBuilder builder, StringOffset TagFlagsOffset) { builder.AddOffset(1, TagFlagsOffset.Value, 0); }
  public static void AddTextKey(FlatBufferBuilder builder, StringOffset TextKeyOffset) { builder.AddOffset(2, TextKeyOffset.Value, 0); }
  public static void AddInitialEvolutionLevel(FlatBufferBuilder builder, byte InitialEvolutionLevel) { builder.AddByte(3, InitialEvolutionLevel, 0); }
  public static void AddPosition(FlatBufferBuilder builder, byte Position) { builder.AddByte(4, Position, 0); }
  public static void AddOrderPriority(FlatBufferBuilder builder, uint OrderPriority) { builder.AddUint(5, OrderPriority, 0); }
  public static void AddOrderInLayer(FlatBufferBuilder builder, uint OrderInLayer) { builder.AddUint(6, OrderInLayer, 0); }
  public static void AddStatusType(FlatBufferBuilder builder, byte StatusType) { builder.AddByte(7, StatusType, 0); }
  public static void AddEvolutionType(FlatBufferBuilder builder, ushort EvolutionType) { builder.AddUshort(8, EvolutionType, 0); }
  /// <summary>
  /// The default is given as 0.0, so a Strength of exactly zero is not written to the buffer.
  /// </summary>
  public static void AddStrength(FlatBufferBuilder builder, float Strength) { builder.AddFloat(9, Strength, 0.0); }
  public static void AddIntellect(FlatBufferBuilder builder, float Intellect) { builder.AddFloat(10, Intellect, 0.0); }
  public static void AddAgility(FlatBufferBuilder builder, float Agility) { builder.AddFloat(11, Agility, 0.0); }
  public static void AddStrengthGrowth(FlatBufferBuilder builder, float StrengthGrowth) { builder.AddFloat(12, StrengthGrowth, 0.0); }
  public static void AddIntellectGrowth(FlatBufferBuilder builder, float IntellectGrowth) { builder.AddFloat(13, IntellectGrowth, 0.0); }
  public static void AddAgilityGrowth(FlatBufferBuilder builder, float AgilityGrowth) { builder.AddFloat(14, AgilityGrowth, 0.0); }
  public static void AddMagicCrit(FlatBufferBuilder builder, uint MagicCrit) { builder.AddUint(15, MagicCrit, 0); }
  public static void AddArmorPenetration(FlatBufferBuilder builder, uint ArmorPenetration) { builder.AddUint(16, ArmorPenetration, 0); }
  public static void AddIgnoreMagicResistance(FlatBufferBuilder builder, uint IgnoreMagicResistance) { builder.AddUint(17, IgnoreMagicResistance, 0); }
  public static void AddAccuracy(FlatBufferBuilder builder, byte Accuracy) { builder.AddByte(18, Accuracy, 0); }
  public static void AddDodge(FlatBufferBuilder builder, byte Dodge) { builder.AddByte(19, Dodge, 0); }
  public static void AddHPRegen(FlatBufferBuilder builder, uint HPRegen) { builder.AddUint(20, HPRegen, 0); }
  public static void AddEnergyRegen(FlatBufferBuilder builder, ushort EnergyRegen) { builder.AddUshort(21, EnergyRegen, 0); }
  public static void AddImproveHealings(FlatBufferBuilder builder, byte ImproveHealings) { builder.AddByte(22, ImproveHealings, 0); }
  public static void AddReduceEnergyCost(FlatBufferBuilder builder, byte ReduceEnergyCost) { builder.AddByte(23, ReduceEnergyCost, 0); }
  public static void AddLifeStealRating(FlatBufferBuilder builder, uint LifeStealRating) { builder.AddUint(24, LifeStealRating, 0); }
  public static void AddActionID0(FlatBufferBuilder builder, uint ActionID0) { builder.AddUint(25, ActionID0, 0); }
  public static void AddActionID1(FlatBufferBuilder builder, uint ActionID1) { builder.AddUint(26, ActionID1, 0); }
  public static void AddActionID2(FlatBufferBuilder builder, uint ActionID2) { builder.AddUint(27, ActionID2, 0); }
  public static void AddActionID3(FlatBufferBuilder builder, uint ActionID3) { builder.AddUint(28, ActionID3, 0); }
  public static void AddActionID4(FlatBufferBuilder builder, uint ActionID4) { builder.AddUint(29, ActionID4, 0); }
  public static void AddActionID5(FlatBufferBuilder builder, uint ActionID5) { builder.AddUint(30, ActionID5, 0); }
  public static void AddUISoundID1(FlatBufferBuilder builder, uint UISoundID1) { builder.AddUint(31, UISoundID1, 0); }
  public static void AddUISoundID2(FlatBufferBuilder builder, uint UISoundID2) { builder.AddUint(32, UISoundID2, 0); }
  /// <summary>
  /// Takes the offset returned by CreateActionSequencesVector or by EndVector after
  /// StartActionSequencesVector.
  /// </summary>
  public static void AddActionSequences(FlatBufferBuilder builder, VectorOffset ActionSequencesOffset) { builder.AddOffset(33, ActionSequencesOffset.Value, 0); }
  /// <summary>
  /// Each element is 4 bytes with 4-byte alignment. The builder fills its buffer from the back, so
  /// adding offsets from the last index down leaves data[0] as element 0. An empty array gives a
  /// zero-length vector, which is present but has length 0.
  /// </summary>
  public static VectorOffset CreateActionSequencesVector(FlatBufferBuilder builder, Offset<CharacterActionSequence>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// For building the vector by hand: the caller adds numElems offsets, last element first, then
  /// calls the builder's EndVector to get the VectorOffset.
  /// </summary>
  public static void StartActionSequencesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddAnimationSounds(FlatBufferBuilder builder, VectorOffset AnimationSoundsOffset) { builder.AddOffset(34, AnimationSoundsOffset.Value, 0); }
  public static VectorOffset CreateAnimationSoundsVector(FlatBufferBuilder builder, Offset<CharacterAnimationSound>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartAnimationSoundsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddGearIDs(FlatBufferBuilder builder, VectorOffset GearIDsOffset) { builder.AddOffset(35, GearIDsOffset.Value, 0); }
  /// <summary>
  /// Same layout and reverse fill as CreateActionSequencesVector, for GearIDList children.
  /// </summary>
  public static VectorOffset CreateGearIDsVector(FlatBufferBuilder builder, Offset<GearIDList>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGearIDsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddGears(FlatBufferBuilder builder, VectorOffset GearsOffset) { builder.AddOffset(36, GearsOffset.Value, 0); }
  /// <summary>
  /// Same layout and reverse fill, for GearList children, stored under field index 36.
  /// </summary>
  public static VectorOffset CreateGearsVector(FlatBufferBuilder builder, Offset<GearList>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGearsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Must pair with an earlier StartCharacter or the StartObject inside CreateCharacter.
  /// </summary>
  public static Offset<Character> EndCharacter(FlatBufferBuilder builder) {
    // EndObject writes the vtable for the fields added since StartObject and returns the table's
    // position, which is wrapped so it can only be passed where a Character offset is expected.
    int o = builder.EndObject();
    return new Offset<Character>(o);
  }
};


}
