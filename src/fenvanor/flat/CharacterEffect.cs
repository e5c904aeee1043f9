/*
 * Reads and writes a FlatBuffers table holding an unsigned ID and a vector of
 * CharacterEffectAnimation tables. Readers wrap a ByteBuffer and decode fields only when accessed.
 * Writers build the animations vector first, then use either CreateCharacterEffect or the Start,
 * Add and End calls on one FlatBufferBuilder.
 */
namespace fenvanor.flat
{

using global::System;
using global::System.Runtime.InteropServices;
using global::FlatBuffers;

public sealed class CharacterEffect : Table {
  public static CharacterEffect GetRootAsCharacterEffect(ByteBuffer _bb) { return GetRootAsCharacterEffect(_bb, new CharacterEffect()); }
  /// <summary>
  /// The buffer's first four bytes hold an offset from the current Position to the root table, so
  /// adding Position gives the table's absolute start.
  /// </summary>
  public static CharacterEffect GetRootAsCharacterEffect(ByteBuffer _bb, CharacterEffect obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public CharacterEffect __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public uint ID { get { int o = __offset(4); return o != 0 ? bb.GetUint(o + bb_pos) : (uint)0; } }
  public CharacterEffectAnimation GetAnimations(int j) { return GetAnimations(new CharacterEffectAnimation(), j); }
  /// <summary>
  /// Each vector element is a 4-byte relative offset, and __indirect follows it to the animation
  /// table. j is expected in 0..AnimationsLength-1, and null is returned when the vector is absent.
  /// </summary>
  public CharacterEffectAnimation GetAnimations(CharacterEffectAnimation obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int AnimationsLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<CharacterEffect> CreateCharacterEffect(FlatBufferBuilder builder,
      [Optional] uint ID,
      [Optional] VectorOffset AnimationsOffset) {
    builder.StartObject(2);
    CharacterEffect.AddAnimations(builder, AnimationsOffset);
    CharacterEffect.AddID(builder, ID);
    return CharacterEffect.EndCharacterEffect(builder);
  }

  public static void StartCharacterEffect(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddID(FlatBufferBuilder builder, uint ID) { builder.AddUint(0, ID, 0); }
  public static void AddAnimations(FlatBufferBuilder builder, VectorOffset AnimationsOffset) { builder.AddOffset(1, AnimationsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so adding elements from last to first leaves data[0] at
  /// index 0 of the finished vector.
  /// </summary>
  public static VectorOffset CreateAnimationsVector(FlatBufferBuilder builder, Offset<CharacterEffectAnimation>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartAnimationsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<CharacterEffect> EndCharacterEffect(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<CharacterEffect>(o);
  }
};


}
