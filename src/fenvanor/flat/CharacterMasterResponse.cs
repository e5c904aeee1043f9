/*
 * Reads and writes the character master response as a FlatBuffers table in a ByteBuffer. Reading
 * starts with GetRootAsCharacterMasterResponse, which points the object at the root table. Each
 * property then finds its field through the vtable and reads the version string or one element of
 * a vector of table offsets, returning null or 0 when the field is absent. Writing uses the static
 * helpers: child tables, strings and vectors are built first, then the table is started, filled
 * and ended, and its offset goes to FinishCharacterMasterResponseBuffer.
 */
using System;
using System.Runtime.InteropServices;
using FlatBuffers;

namespace fenvanor.flat
{

/// <summary>
/// Holds only a buffer and a position, so one instance can be re-pointed with __init and reused.
/// </summary>
public sealed class CharacterMasterResponse : Table {
  public CharacterMasterResponse() { }

  public static CharacterMasterResponse GetRootAsCharacterMasterResponse(ByteBuffer _bb) { return GetRootAsCharacterMasterResponse(_bb, new CharacterMasterResponse()); }
  /// <summary>
  /// The int at the buffer's position is the relative offset of the root table, and adding the
  /// position gives its absolute index. Example: Position 0 with a stored 12 sets bb_pos to 12.
  /// </summary>
  public static CharacterMasterResponse GetRootAsCharacterMasterResponse(ByteBuffer _bb, CharacterMasterResponse obj) { return (obj.__init(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public CharacterMasterResponse __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is field slot 0, and each later field adds 2, up to 18 for slot 7. This
  /// matches the slot numbers used by the Add methods.
  /// </summary>
  public string MasterVersion { get { int o = __offset(4); return o != 0 ? __string(o + bb_pos) : null; } }
  public ArraySegment<byte>? GetMasterVersionBytes() { return __vector_as_arraysegment(4); }
  public Character GetCharacters(int j) { return GetCharacters(new Character(), j); }
  /// <summary>
  /// Each element is a 4-byte offset, so element j sits at the vector start plus j*4 and __indirect
  /// follows it to the child table. The passed obj is re-initialised and returned, which saves an
  /// allocation per access. j is expected to be below CharactersLength.
  /// </summary>
  public Character GetCharacters(Character obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  /// <summary>
  /// An absent vector reports length 0, so a loop over it runs zero times.
  /// </summary>
  public int CharactersLength { get { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; } }
  public CharacterEvolutionType GetCharacterEvolutionTypes(int j) { return GetCharacterEvolutionTypes(new CharacterEvolutionType(), j); }
  public CharacterEvolutionType GetCharacterEvolutionTypes(CharacterEvolutionType obj, int j) { int o = __offset(8); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int CharacterEvolutionTypesLength { get { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; } }
  public Action GetActions(int j) { return GetActions(new Action(), j); }
  public Action GetActions(Action obj, int j) { int o = __offset(10); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ActionsLength { get { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; } }
  public Attribute GetAttributes(int j) { return GetAttributes(new Attribute(), j); }
  public Attribute GetAttributes(Attribute obj, int j) { int o = __offset(12); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int AttributesLength { get { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; } }
  public ShadowCharacter GetShadowCharacters(int j) { return GetShadowCharacters(new ShadowCharacter(), j); }
  public ShadowCharacter GetShadowCharacters(ShadowCharacter obj, int j) { int o = __offset(14); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ShadowCharactersLength { get { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; } }
  public CharacterEffect GetCharacterEffects(int j) { return GetCharacterEffects(new CharacterEffect(), j); }
  public CharacterEffect GetCharacterEffects(CharacterEffect obj, int j) { int o = __offset(16); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int CharacterEffectsLength { get { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; } }
  public ActionLevelUpPayment GetActionLevelUpPayments(int j) { return GetActionLevelUpPayments(new ActionLevelUpPayment(), j); }
  public ActionLevelUpPayment GetActionLevelUpPayments(ActionLevelUpPayment obj, int j) { int o = __offset(18); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int ActionLevelUpPaymentsLength { get { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; } }

  public static Offset<CharacterMasterResponse> CreateCharacterMasterResponse(FlatBufferBuilder builder,
      StringOffset MasterVersionOffset = default(StringOffset),
      VectorOffset CharactersOffset = default(VectorOffset),
      VectorOffset CharacterEvolutionTypesOffset = default(VectorOffset),
      VectorOffset ActionsOffset = default(VectorOffset),
      VectorOffset AttributesOffset = default(VectorOffset),
      VectorOffset ShadowCharactersOffset = default(VectorOffset),
      VectorOffset CharacterEffectsOffset = default(VectorOffset),
      VectorOffset ActionLevelUpPaymentsOffset = default(VectorOffset)) {
    // Fields are added in reverse slot order; all of them are 4-byte offsets. An offset of 0
    // equals the default given to AddOffset, so that field is left out and readers see null or
    // length 0.
    builder.StartObject(8);
    AddActionLevelUpPayments(builder, ActionLevelUpPaymentsOffset);
    AddCharacterEffects(builder, CharacterEffectsOffset);
    AddShadowCharacters(builder, ShadowCharactersOffset);
    AddAttributes(builder, AttributesOffset);
    AddActions(builder, ActionsOffset);
    AddCharacterEvolutionTypes(builder, CharacterEvolutionTypesOffset);
    AddCharacters(builder, CharactersOffset);
    AddMasterVersion(builder, MasterVersionOffset);
    return EndCharacterMasterResponse(builder);
  }

  /// <summary>
  /// To build by hand, call this, then the wanted Add methods, then EndCharacterMasterResponse.
  /// Every string and vector offset must already exist, because nothing else can be built while the
  /// table is open.
  /// </summary>
  public static void StartCharacterMasterResponse(FlatBufferBuilder builder) { builder.StartObject(8); }
  /// <summary>
  /// The first argument is the field slot; the properties read slot n at vtable offset 4+2n.
  /// </summary>
  public static void AddMasterVersion(FlatBufferBuilder builder, StringOffset MasterVersionOffset) { builder.AddOffset(0, MasterVersionOffset.Value, 0); }
  public static void AddCharacters(FlatBufferBuilder builder, VectorOffset CharactersOffset) { builder.AddOffset(1, CharactersOffset.Value, 0); }
  /// <summary>
  /// Elements go in from last to first because the builder writes back to front, which leaves
  /// element 0 first in the buffer. The arguments are element size 4, the element count and
  /// alignment 4.
  /// </summary>
  public static VectorOffset CreateCharactersVector(FlatBufferBuilder builder, Offset<Character>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// After this call, the caller adds numElems offsets in reverse order and then calls EndVector on
  /// the builder.
  /// </summary>
  public static void StartCharactersVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddCharacterEvolutionTypes(FlatBufferBuilder builder, VectorOffset CharacterEvolutionTypesOffset) { builder.AddOffset(2, CharacterEvolutionTypesOffset.Value, 0); }
  public static VectorOffset CreateCharacterEvolutionTypesVector(FlatBufferBuilder builder, Offset<CharacterEvolutionType>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartCharacterEvolutionTypesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddActions(FlatBufferBuilder builder, VectorOffset ActionsOffset) { builder.AddOffset(3, ActionsOffset.Value, 0); }
  public static VectorOffset CreateActionsVector(FlatBufferBuilder builder, Offset<Action>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartActionsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddAttributes(FlatBufferBuilder builder, VectorOffset AttributesOffset) { builder.AddOffset(4, AttributesOffset.Value, 0); }
  public static VectorOffset CreateAttributesVector(FlatBufferBuilder builder, Offset<Attribute>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartAttributesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddShadowCharacters(FlatBufferBuilder builder, VectorOffset ShadowCharactersOffset) { builder.AddOffset(5, ShadowCharactersOffset.Value, 0); }
  public static VectorOffset CreateShadowCharactersVector(FlatBufferBuilder builder, Offset<ShadowCharacter>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartShadowCharactersVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddCharacterEffects(FlatBufferBuilder builder, VectorOffset CharacterEffectsOffset) { builder.AddOffset(6, CharacterEffectsOffset.Value, 0); }
  public static VectorOffset CreateCharacterEffectsVector(FlatBufferBuilder builder, Offset<CharacterEffect>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartCharacterEffectsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddActionLevelUpPayments(FlatBufferBuilder builder, VectorOffset ActionLevelUpPaymentsOffset) { builder.AddOffset(7, ActionLevelUpPaymentsOffset.Value, 0); }
  public static VectorOffset CreateActionLevelUpPaymentsVector(FlatBufferBuilder builder, Offset<ActionLevelUpPayment>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartActionLevelUpPaymentsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// EndObject writes the vtable and returns the table's offset, which becomes a parent's field
  /// value or the root.
  /// </summary>
  public static Offset<CharacterMasterResponse> EndCharacterMasterResponse(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<CharacterMasterResponse>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsCharacterMasterResponse reads; call it once, after the
  /// table has been ended.
  /// </summary>
  public static void FinishCharacterMasterResponseBuffer(FlatBufferBuilder builder, Offset<CharacterMasterResponse> offset) { builder.Finish(offset.Value); }
};


}
