/*
 * Maps a record of five scalar fields onto a FlatBuffers table. Each accessor reads its field at a
 * vtable slot and returns zero when the slot is missing. The static methods write the same slots,
 * either through CreateGearEnchantLevel or through StartGearEnchantLevel, any Add calls and then
 * EndGearEnchantLevel.
 */
namespace fenvanor.flat
{

using global::System;
using global::FlatBuffers;

public sealed class GearEnchantLevel : Table {
  public static GearEnchantLevel GetRootAsGearEnchantLevel(ByteBuffer _bb) { return GetRootAsGearEnchantLevel(_bb, new GearEnchantLevel()); }
  public static GearEnchantLevel GetRootAsGearEnchantLevel(ByteBuffer _bb, GearEnchantLevel obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public GearEnchantLevel __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// The vtable offset is 4 plus 2 per slot, so GearID in slot 0 reads offset 4 and Gold in slot 4
  /// reads offset 12.
  /// </summary>
  public uint GearID { get { int o = __offset(4); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public byte EnchantLevel { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public float GrowthRate { get { int o = __offset(8); return o != 0 ? bb.GetFloat(o + bb_pos) : (float)0.0f; } }
  public uint Exp { get { int o = __offset(10); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public uint Gold { get { int o = __offset(12); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }

  public static Offset<GearEnchantLevel> CreateGearEnchantLevel(FlatBufferBuilder builder,
      uint GearID = 0,
      byte EnchantLevel = 0,
      float GrowthRate = 0.0f,
      uint Exp = 0,
      uint Gold = 0) {
    builder.StartObject(5);
    // The four-byte fields are added before the one-byte EnchantLevel so that the builder inserts
    // less alignment padding.
    GearEnchantLevel.AddGold(builder, Gold);
    GearEnchantLevel.AddExp(builder, Exp);
    GearEnchantLevel.AddGrowthRate(builder, GrowthRate);
    GearEnchantLevel.AddGearID(builder, GearID);
    GearEnchantLevel.AddEnchantLevel(builder, EnchantLevel);
    return GearEnchantLevel.EndGearEnchantLevel(builder);
  }

  public static void StartGearEnchantLevel(FlatBufferBuilder builder) { builder.StartObject(5); }
  /// <summary>
  /// The last argument is the default: unless the builder forces defaults, a value equal to it is
  /// not written, and readers still get 0 from the missing slot.
  /// </summary>
  public static void AddGearID(FlatBufferBuilder builder, uint GearID) { builder.AddUint(0, GearID, 0); }
  public static void AddEnchantLevel(FlatBufferBuilder builder, byte EnchantLevel) { builder.AddByte(1, EnchantLevel, 0); }
  public static void AddGrowthRate(FlatBufferBuilder builder, float GrowthRate) { builder.AddFloat(2, GrowthRate, 0.0); }
  public static void AddExp(FlatBufferBuilder builder, uint Exp) { builder.AddUint(3, Exp, 0); }
  public static void AddGold(FlatBufferBuilder builder, uint Gold) { builder.AddUint(4, Gold, 0); }
  public static Offset<GearEnchantLevel> EndGearEnchantLevel(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GearEnchantLevel>(o);
  }
};


}
