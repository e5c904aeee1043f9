/*
 * Reads and builds a FlatBuffers table of 32 fields: a uint key, a string, many uint, float,
 * ushort and byte values, a vector of GearEnchantLevel tables and a vector of ushorts. Getters
 * read straight from the shared ByteBuffer at bb_pos, which GetRootAsGear or __init sets, so a
 * value is read only when its property is used. To build one, first create the string and both
 * vectors in the FlatBufferBuilder, because their offsets are passed in. Then call StartGear, the
 * Add calls and EndGear, or call CreateGear to do it in one step.
 */
namespace fenvanor.flat
{

using System;
using FlatBuffers;

/// <summary>
/// An instance is a cursor over a buffer. Calling __init again points the same object at another
/// table, which is how the obj overloads avoid allocating.
/// </summary>
public sealed class Gear : Table {
  public static Gear GetRootAsGear(ByteBuffer _bb) { return GetRootAsGear(_bb, new Gear()); }
  /// <summary>
  /// For example, if Position is 0 and the int stored there is 12, the table begins at byte 12.
  /// </summary>
  public static Gear GetRootAsGear(ByteBuffer _bb, Gear obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public Gear __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Each getter's vtable offset is 4 plus twice the slot its Add method uses. ID is slot 0 and is
  /// read through entry 4; MaxEnchantExp is slot 29 and is read through entry 62.
  /// </summary>
  public uint ID { get { int o = __offset(4); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  /// <summary>
  /// Returns null, not an empty string, when TextKey was never written. A present string is decoded
  /// from its length-prefixed UTF-8 bytes on every read.
  /// </summary>
  public string TextKey { get { int o = __offset(6); return o != 0 ? __string(o + bb_pos) : null; } }
  /// <summary>
  /// Gives the UTF-8 bytes in place without decoding them, or null when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetTextKeyBytes() { return __vector_as_arraysegment(6); }
  public uint Rarity { get { int o = __offset(8); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public ushort Level { get { int o = __offset(10); return o != 0 ? bb.GetUshort(o + bb_pos) : (ushort)0; } }
  public ushort GearEnchantExp { get { int o = __offset(12); return o != 0 ? bb.GetUshort(o + bb_pos) : (ushort)0; } }
  public uint HP { get { int o = __offset(14); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public float StrengthGrowth { get { int o = __offset(16); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float IntellectGrowth { get { int o = __offset(18); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float AgilityGrowth { get { int o = __offset(20); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float Strength { get { int o = __offset(22); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float Intellect { get { int o = __offset(24); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float Agility { get { int o = __offset(26); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public uint MagicCrit { get { int o = __offset(28); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public float HPRegen { get { int o = __offset(30); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float EnergyRegen { get { int o = __offset(32); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float Dodge { get { int o = __offset(34); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public uint ArmorPenetration { get { int o = __offset(36); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public float LifeStealRating { get { int o = __offset(38); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public float ImproveHealings { get { int o = __offset(40); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0; } }
  public uint IgnoreMagicResistance { get { int o = __offset(42); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint PhysicalAttack { get { int o = __offset(44); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint MagicPower { get { int o = __offset(46); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint Armor { get { int o = __offset(48); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint MagicResistance { get { int o = __offset(50); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint PhysicalCrit { get { int o = __offset(52); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public byte Accuracy { get { int o = __offset(54); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public byte ReduceEnergyCost { get { int o = __offset(56); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public ushort ActionLevelUP { get { int o = __offset(58); return o != 0 ? bb.GetUshort(o + bb_pos) : (ushort)0; } }
  public byte MaxEnchantLevel { get { int o = __offset(60); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public uint MaxEnchantExp { get { int o = __offset(62); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public GearEnchantLevel GetGearEnchantLevels(int j) { return GetGearEnchantLevels(new GearEnchantLevel(), j); }
  /// <summary>
  /// Vector elements are 4-byte offsets, so element j sits at the vector start plus j*4, and
  /// __indirect follows that offset to the child table; for example, j=2 reads the offset at
  /// start+8. obj is re-initialized and returned, so a loop can reuse one instance. Keep j below
  /// GearEnchantLevelsLength.
  /// </summary>
  public GearEnchantLevel GetGearEnchantLevels(GearEnchantLevel obj, int j) { int o = __offset(64); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// Returns 0 when the vector is absent, so a loop up to this length runs zero times on missing
  /// data.
  /// </summary>
  public int GearEnchantLevelsLength { get { int o = __offset(64); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Elements are 2-byte ushorts read directly, so j=3 reads at the vector start plus 6. When the
  /// vector is absent the result is 0, whatever j is.
  /// </summary>
  public ushort GetNecessaryEnchantExpMaps(int j) { int o = __offset(66); return o != 0 ? bb.GetUshort(__vector(o) + j * 2) : (ushort)0; }
  public int NecessaryEnchantExpMapsLength { get { int o = __offset(66); return o != 0 ? __vector_len(o) : 0; } }
  /// <summary>
  /// Gives the vector's raw little-endian bytes, two per element, or null when the vector is
  /// absent.
  /// </summary>
  public ArraySegment<byte>? GetNecessaryEnchantExpMapsBytes() { return __vector_as_arraysegment(66); }

  /// <summary>
  /// The string and vector offsets must already exist, because the builder cannot create them while
  /// this object is open. A default offset equals the 0 default and is not written, so the matching
  /// getter reads null or length 0.
  /// </summary>
  public static Offset<Gear> CreateGear(FlatBufferBuilder builder,
      uint ID = 0,
      StringOffset TextKeyOffset = default(StringOffset),
      uint Rarity = 0,
      ushort Level = 0,
      ushort GearEnchantExp = 0,
      uint HP = 0,
      float StrengthGrowth = 0,
      float IntellectGrowth = 0,
      float AgilityGrowth = 0,
      float Strength = 0,
      float Intellect = 0,
      float Agility = 0,
      uint MagicCrit = 0,
      float HPRegen = 0,
      float EnergyRegen = 0,
      float Dodge = 0,
      uint ArmorPenetration = 0,
      float LifeStealRating = 0,
      float ImproveHealings = 0,
      uint IgnoreMagicResistance = 0,
      uint PhysicalAttack = 0,
      uint MagicPower = 0,
      uint Armor = 0,
      uint MagicResistance = 0,
      uint PhysicalCrit = 0,
      byte Accuracy = 0,
      byte ReduceEnergyCost = 0,
      ushort ActionLevelUP = 0,
      byte MaxEnchantLevel = 0,
      uint MaxEnchantExp = 0,
      VectorOffset GearEnchantLevelsOffset = default(VectorOffset),
      VectorOffset NecessaryEnchantExpMapsOffset = default(VectorOffset)) {
    // 32 is the vtable slot count, and it must cover the highest slot used, which is 31.
    builder.StartObject(32);
    // The 4-byte fields go first (offsets, uints and floats), then the ushorts, then the bytes.
    // Adding from largest to smallest limits padding, and any order gives the same readable table.
    Gear.AddNecessaryEnchantExpMaps(builder, NecessaryEnchantExpMapsOffset);
    Gear.AddGearEnchantLevels(builder, GearEnchantLevelsOffset);
    Gear.AddMaxEnchantExp(builder, MaxEnchantExp);
    Gear.AddPhysicalCrit(builder, PhysicalCrit);
    Gear.AddMagicResistance(builder, MagicResistance);
    Gear.AddArmor(builder, Armor);
    Gear.AddMagicPower(builder, MagicPower);
    Gear.AddPhysicalAttack(builder, PhysicalAttack);
    Gear.AddIgnoreMagicResistance(builder, IgnoreMagicResistance);
    Gear.AddImproveHealings(builder, ImproveHealings);
    Gear.AddLifeStealRating(builder, LifeStealRating);
    Gear.AddArmorPenetration(builder, ArmorPenetration);
    Gear.AddDodge(builder, Dodge);
    Gear.AddEnergyRegen(builder, EnergyRegen);
    Gear.AddHPRegen(builder, HPRegen);
    Gear.AddMagicCrit(builder, MagicCrit);
    Gear.AddAgility(builder, Agility);
    Gear.AddIntellect(builder, Intellect);
    Gear.AddStrength(builder, Strength);
    Gear.AddAgilityGrowth(builder, AgilityGrowth);
    Gear.AddIntellectGrowth(builder, IntellectGrowth);
    Gear.AddStrengthGrowth(builder, StrengthGrowth);
    Gear.AddHP(builder, HP);
    Gear.AddRarity(builder, Rarity);
    Gear.AddTextKey(builder, TextKeyOffset);
    Gear.AddID(builder, ID);
    // ActionLevelUP through Level are the 2-byte fields; the last three calls add the 1-byte
    // fields.
    Gear.AddActionLevelUP(builder, ActionLevelUP);
    Gear.AddGearEnchantExp(builder, GearEnchantExp);
    Gear.AddLevel(builder, Level);
    Gear.AddMaxEnchantLevel(builder, MaxEnchantLevel);
    Gear.AddReduceEnergyCost(builder, ReduceEnergyCost);
    Gear.AddAccuracy(builder, Accuracy);
    return Gear.EndGear(builder);
  }

  public static void StartGear(FlatBufferBuilder builder) { builder.StartObject(32); }
  /// <summary>
  /// If the value equals the last argument, the default 0, nothing is written and the slot stays
  /// empty; the getter still reads 0 back.
  /// </summary>
  public static void AddID(FlatBufferBuilder builder, uint ID) { builder.AddUint(0, ID, 0); }
  /// <summary>
  /// The string must have been created earlier with this builder. A zero offset leaves TextKey
  /// unset, so it reads back as null.
  /// </summary>
  public static void AddTextKey(FlatBufferBuilder builder, StringOffset TextKeyOffset) { builder.AddOffset(1, TextKeyOffset.Value, 0); }
  public static void AddRarity(FlatBufferBuilder builder, uint Rarity) { builder.AddUint(2, Rarity, 0); }
  public static void AddLevel(FlatBufferBuilder builder, ushort Level) { builder.AddUshort(3, Level, 0); }
  public static void AddGearEnchantExp(FlatBufferBuilder builder, ushort GearEnchantExp) { builder.AddUshort(4, GearEnchantExp, 0); }
  public static void AddHP(FlatBufferBuilder builder, uint HP) { builder.AddUint(5, HP, 0); }
  public static void AddStrengthGrowth(FlatBufferBuilder builder, float StrengthGrowth) { builder.AddFloat(6, StrengthGrowth, 0); }
  public static void AddIntellectGrowth(FlatBufferBuilder builder, float IntellectGrowth) { builder.AddFloat(7, IntellectGrowth, 0); }
  public static void AddAgilityGrowth(FlatBufferBuilder builder, float AgilityGrowth) { builder.AddFloat(8, AgilityGrowth, 0); }
  public static void AddStrength(FlatBufferBuilder builder, float Strength) { builder.AddFloat(9, Strength, 0); }
  public static void AddIntellect(FlatBufferBuilder builder, float Intellect) { builder.AddFloat(10, Intellect, 0); }
  public static void AddAgility(FlatBufferBuilder builder, float Agility) { builder.AddFloat(11, Agility, 0); }
  public static void AddMagicCrit(FlatBufferBuilder builder, uint MagicCrit) { builder.AddUint(12, MagicCrit, 0); }
  public static void AddHPRegen(FlatBufferBuilder builder, float HPRegen) { builder.AddFloat(13, HPRegen, 0); }
  public static void AddEnergyRegen(FlatBufferBuilder builder, float EnergyRegen) { builder.AddFloat(14, EnergyRegen, 0); }
  public static void AddDodge(FlatBufferBuilder builder, float Dodge) { builder.AddFloat(15, Dodge, 0); }
  public static void AddArmorPenetration(FlatBufferBuilder builder, uint ArmorPenetration) { builder.AddUint(16, ArmorPenetration, 0); }
  public static void AddLifeStealRating(FlatBufferBuilder builder, float LifeStealRating) { builder.AddFloat(17, LifeStealRating, 0); }
  public static void AddImproveHealings(FlatBufferBuilder builder, float ImproveHealings) { builder.AddFloat(18, ImproveHealings, 0); }
  public static void AddIgnoreMagicResistance(FlatBufferBuilder builder, uint IgnoreMagicResistance) { builder.AddUint(19, IgnoreMagicResistance, 0); }
  public static void AddPhysicalAttack(FlatBufferBuilder builder, uint PhysicalAttack) { builder.AddUint(20, PhysicalAttack, 0); }
  public static void AddMagicPower(FlatBufferBuilder builder, uint MagicPower) { builder.AddUint(21, MagicPower, 0); }
  public static void AddArmor(FlatBufferBuilder builder, uint Armor) { builder.AddUint(22, Armor, 0); }
  public static void AddMagicResistance(FlatBufferBuilder builder, uint MagicResistance) { builder.AddUint(23, MagicResistance, 0); }
  public static void AddPhysicalCrit(FlatBufferBuilder builder, uint PhysicalCrit) { builder.AddUint(24, PhysicalCrit, 0); }
  public static void AddAccuracy(FlatBufferBuilder builder, byte Accuracy) { builder.AddByte(25, Accuracy, 0); }
  public static void AddReduceEnergyCost(FlatBufferBuilder builder, byte ReduceEnergyCost) { builder.AddByte(26, ReduceEnergyCost, 0); }
  public static void AddActionLevelUP(FlatBufferBuilder builder, ushort ActionLevelUP) { builder.AddUshort(27, ActionLevelUP, 0); }
  public static void AddMaxEnchantLevel(FlatBufferBuilder builder, byte MaxEnchantLevel) { builder.AddByte(28, MaxEnchantLevel, 0); }
  public static void AddMaxEnchantExp(FlatBufferBuilder builder, uint MaxEnchantExp) { builder.AddUint(29, MaxEnchantExp, 0); }
  public static void AddGearEnchantLevels(FlatBufferBuilder builder, VectorOffset GearEnchantLevelsOffset) { builder.AddOffset(30, GearEnchantLevelsOffset.Value, 0); }
  /// <summary>
  /// FlatBuffers builds vectors back to front, so the loop adds the last element first and the
  /// finished vector reads in array order. Each element is a 4-byte offset with 4-byte alignment,
  /// and an empty array gives a vector of length 0.
  /// </summary>
  public static VectorOffset CreateGearEnchantLevelsVector(FlatBufferBuilder builder, Offset<GearEnchantLevel>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// To fill the vector by hand, call this, add numElems offsets in reverse order, then call the
  /// builder's EndVector.
  /// </summary>
  public static void StartGearEnchantLevelsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddNecessaryEnchantExpMaps(FlatBufferBuilder builder, VectorOffset NecessaryEnchantExpMapsOffset) { builder.AddOffset(31, NecessaryEnchantExpMapsOffset.Value, 0); }
  /// <summary>
  /// Uses the same reverse fill with 2-byte elements and 2-byte alignment. For example, {5, 7} adds
  /// 7 and then 5, and reads back as 5, 7.
  /// </summary>
  public static VectorOffset CreateNecessaryEnchantExpMapsVector(FlatBufferBuilder builder, ushort[] data) { builder.StartVector(2, data.Length, 2); for (int i = data.Length - 1; i >= 0; i--) builder.AddUshort(data[i]); return builder.EndVector(); }
  public static void StartNecessaryEnchantExpMapsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(2, numElems, 2); }
  /// <summary>
  /// EndObject writes the vtable, reusing an identical earlier one when there is one, and returns
  /// the table's offset. It must follow StartGear and the Add calls.
  /// </summary>
  public static Offset<Gear> EndGear(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<Gear>(o);
  }
}


}
