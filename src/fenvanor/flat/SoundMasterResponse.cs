/*
 * Reads and builds the sound master response, a FlatBuffers root table with a master version
 * string and a vector of Sound tables. Readers call GetRootAsSoundMasterResponse and index Sounds
 * below SoundsLength. Writers build each entry with Sound.CreateSound, collect the offsets with
 * CreateSoundsVector, then call CreateSoundMasterResponse and FinishSoundMasterResponseBuffer.
 */
using System;
using System.Runtime.InteropServices;
using FlatBuffers;

namespace fenvanor.flat
{

public sealed class SoundMasterResponse : Table {
  public SoundMasterResponse() { }

  public static SoundMasterResponse GetRootAsSoundMasterResponse(ByteBuffer _bb) { return GetRootAsSoundMasterResponse(_bb, new SoundMasterResponse()); }
  public static SoundMasterResponse GetRootAsSoundMasterResponse(ByteBuffer _bb, SoundMasterResponse obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public SoundMasterResponse __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public string MasterVersion { get { int o = __offset(4); return o != 0 ? __string(o + bb_pos) : null; } }
  public ArraySegment<byte>? GetMasterVersionBytes() { return __vector_as_arraysegment(4); }
  public Sound GetSounds(int j) { return GetSounds(new Sound(), j); }
  /// <summary>
  /// Passing an existing Sound reuses it. Element j is the 4-byte offset at the vector start plus
  /// j*4, followed to the Sound table.
  /// </summary>
  public Sound GetSounds(Sound obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int SoundsLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<SoundMasterResponse> CreateSoundMasterResponse(FlatBufferBuilder builder,
      StringOffset MasterVersionOffset = default(StringOffset),
      VectorOffset SoundsOffset = default(VectorOffset)) {
    // Two slots: 0 holds the version string and 1 holds the sounds vector. A default offset leaves
    // that field absent.
    builder.StartObject(2);
    AddSounds(builder, SoundsOffset);
    AddMasterVersion(builder, MasterVersionOffset);
    return EndSoundMasterResponse(builder);
  }

  public static void StartSoundMasterResponse(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddMasterVersion(FlatBufferBuilder builder, StringOffset MasterVersionOffset) { builder.AddOffset(0, MasterVersionOffset.Value, 0); }
  public static void AddSounds(FlatBufferBuilder builder, VectorOffset SoundsOffset) { builder.AddOffset(1, SoundsOffset.Value, 0); }
  /// <summary>
  /// Offsets are added last to first, so index 0 comes first in the finished buffer.
  /// </summary>
  public static VectorOffset CreateSoundsVector(FlatBufferBuilder builder, Offset<Sound>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartSoundsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<SoundMasterResponse> EndSoundMasterResponse(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<SoundMasterResponse>(o);
  }
  /// <summary>
  /// Call this after EndSoundMasterResponse; it writes the root offset that
  /// GetRootAsSoundMasterResponse reads.
  /// </summary>
  public static void FinishSoundMasterResponseBuffer(FlatBufferBuilder builder, Offset<SoundMasterResponse> offset) { builder.Finish(offset.Value); }
};


}
