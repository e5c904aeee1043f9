/*
 * Reads and writes one FlatBuffers table of five scalar fields. The getters read each field lazily
 * from a ByteBuffer at the table position that __init sets, and the static methods write the same
 * fields into a FlatBufferBuilder. Writing is StartEquippedGear, then the Add calls, then
 * EndEquippedGear; CreateEquippedGear does all three in one call.
 */
namespace fenvanor.flat
{
using FlatBuffers;

public sealed class EquippedGear : Table {
  public static EquippedGear GetRootAsEquippedGear(ByteBuffer _bb) { return GetRootAsEquippedGear(_bb, new EquippedGear()); }
  /// <summary>
  /// The first four bytes at the buffer's position hold an offset to the table, relative to that
  /// position, so the table starts at Position plus that value.
  /// </summary>
  public static EquippedGear GetRootAsEquippedGear(ByteBuffer _bb, EquippedGear obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public EquippedGear __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// __offset looks up the field's vtable entry, which is 4 plus twice the slot: PlayerCharacterID
  /// is slot 0, so 4. A result of 0 means the field was never written, so the getter returns the
  /// zero default.
  /// </summary>
  public uint PlayerCharacterID { get { int o = __offset(4); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public byte No { get { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public uint GearID { get { int o = __offset(8); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public byte Level { get { int o = __offset(10); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public ushort Exp { get { int o = __offset(12); return o != 0 ? bb.GetUshort(o + bb_pos) : (ushort)0; } }

  public static Offset<EquippedGear> CreateEquippedGear(FlatBufferBuilder builder,
      uint PlayerCharacterID = 0,
      byte No = 0,
      uint GearID = 0,
      byte Level = 0,
      ushort Exp = 0) {
    // Fields are added largest first (the two uints, then the ushort, then the bytes) to keep
    // alignment padding small. The order does not change what the getters read.
    builder.StartObject(5);
    EquippedGear.AddGearID(builder, GearID);
    EquippedGear.AddPlayerCharacterID(builder, PlayerCharacterID);
    EquippedGear.AddExp(builder, Exp);
    EquippedGear.AddLevel(builder, Level);
    EquippedGear.AddNo(builder, No);
    return EquippedGear.EndEquippedGear(builder);
  }

  public static void StartEquippedGear(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddPlayerCharacterID(FlatBufferBuilder builder, uint PlayerCharacterID) { builder.AddUint(0, PlayerCharacterID, 0); }
  public static void AddNo(FlatBufferBuilder builder, byte No) { builder.AddByte(1, No, 0); }
  public static void AddGearID(FlatBufferBuilder builder, uint GearID) { builder.AddUint(2, GearID, 0); }
  public static void AddLevel(FlatBufferBuilder builder, byte Level) { builder.AddByte(3, Level, 0); }
  public static void AddExp(FlatBufferBuilder builder, ushort Exp) { builder.AddUshort(4, Exp, 0); }
  public static Offset<EquippedGear> EndEquippedGear(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<EquippedGear>(o);
  }
}


}
