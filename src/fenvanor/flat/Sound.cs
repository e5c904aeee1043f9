/*
 * Reads and builds a sound entry as a FlatBuffers table. It holds an ID, a path string, two enums
 * stored as signed bytes and a channel count byte. Absent fields read as 0, null or the enum's
 * zero value.
 */
using System;
using System.Runtime.InteropServices;
using FlatBuffers;

namespace fenvanor.flat
{

public sealed class Sound : Table {
  public Sound() { }

  public static Sound GetRootAsSound(ByteBuffer _bb) { return GetRootAsSound(_bb, new Sound()); }
  public static Sound GetRootAsSound(ByteBuffer _bb, Sound obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public Sound __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Slots 0 to 4 map to vtable offsets 4 to 12. Scalars are read in place at the field position,
  /// with no __indirect.
  /// </summary>
  public uint ID { get { int o = __offset(4); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public string Path { get { int o = __offset(6); return o != 0 ? __string(o + bb_pos) : null; } }
  public ArraySegment<byte>? GetPathBytes() { return __vector_as_arraysegment(6); }
  /// <summary>
  /// The stored sbyte is cast to SoundType; a missing field yields (SoundType)0.
  /// </summary>
  public SoundType Type { get { int o = __offset(8); return (SoundType)(o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0); } }
  public byte ChannelNum { get { int o = __offset(10); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; } }
  public SoundPlayType PlayType { get { int o = __offset(12); return (SoundPlayType)(o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0); } }

  public static Offset<Sound> CreateSound(FlatBufferBuilder builder,
      uint ID = default(uint),
      StringOffset PathOffset = default(StringOffset),
      SoundType Type = SoundType.None,
      byte ChannelNum = 0,
      SoundPlayType PlayType = SoundPlayType.None) {
    // The 4-byte path offset and ID go first, then the three 1-byte fields, which keeps alignment
    // padding down. Values equal to 0 are not written and read back as 0.
    builder.StartObject(5);
    AddPath(builder, PathOffset);
    AddID(builder, ID);
    AddPlayType(builder, PlayType);
    AddChannelNum(builder, ChannelNum);
    AddType(builder, Type);
    return EndSound(builder);
  }

  public static void StartSound(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddID(FlatBufferBuilder builder, uint ID) { builder.AddUint(0, ID, 0); }
  public static void AddPath(FlatBufferBuilder builder, StringOffset PathOffset) { builder.AddOffset(1, PathOffset.Value, 0); }
  public static void AddType(FlatBufferBuilder builder, SoundType Type) { builder.AddSbyte(2, (sbyte)Type, 0); }
  public static void AddChannelNum(FlatBufferBuilder builder, byte ChannelNum) { builder.AddByte(3, ChannelNum, 0); }
  public static void AddPlayType(FlatBufferBuilder builder, SoundPlayType PlayType) { builder.AddSbyte(4, (sbyte)PlayType, 0); }
  /// <summary>
  /// The returned table offset is what SoundMasterResponse.CreateSoundsVector collects.
  /// </summary>
  public static Offset<Sound> EndSound(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<Sound>(o);
  }
};


}
