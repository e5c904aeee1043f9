/*
 * Converts two response types, a character level entry and a character master response, to and
 * from MessagePack using the MsgPack.Serialization library. Each serializer gets the serializers
 * for its member types from the SerializationContext once, in its constructor, and keeps them in
 * fields for every later pack and unpack call. Packing always writes a fixed-length array whose
 * positions follow a set member order. Unpacking accepts either that array layout, where values
 * are matched by position, or a map layout, where values are matched by member name. Members that
 * are missing, nil or unknown leave the object's constructor-assigned values unchanged.
 */
namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    /// <see cref="Elsavio.Core.WebApi.Response.Master.CharacterLevel"/> の MessagePack シリアライザです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_CharacterLevelSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterLevel> {
        
        /// <summary>
        /// Serializer for the uint Exp value. It packs position 0 of a CharacterLevel array.
        /// Unpacking reads Exp through UnpackHelpers instead of this field.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        /// <summary>
        /// Serializer for the ushort Level value, which packs position 1. Like _serializer0, it is
        /// used only when packing.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Master_CharacterLevelSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Elsavio_Core_WebApi_Response_Master_CharacterLevelSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Gets each member serializer from the context once, so every pack call reuses the
            // same instances instead of looking them up again. Passing a null PolymorphismSchema
            // requests the context's ordinary serializer for the type.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
        }
        
        /// <summary>
        /// Writes a CharacterLevel as a two-item array, Exp first and Level second. For example,
        /// Exp 1200 and Level 5 are written as [1200, 5]. The array branch of UnpackFromCore reads
        /// the values back in this same order.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.CharacterLevel objectTree) {
            // The count in the header must equal the number of PackTo calls that follow. Otherwise
            // a reader would take the wrong number of items from the stream.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Exp);
            this._serializer1.PackTo(packer, objectTree.Level);
        }
        
        /// <summary>
        /// Builds a CharacterLevel from the collection header the unpacker is positioned on. An
        /// array header selects positional reading. Any other header is read as a map of member
        /// names to values.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.Master.CharacterLevel UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Master.CharacterLevel result = default(global::Elsavio.Core.WebApi.Response.Master.CharacterLevel);
            // The instance is created before anything is read. Any member that is absent or nil in
            // the input keeps whatever value the constructor gave it.
            result = new global::Elsavio.Core.WebApi.Response.Master.CharacterLevel();
            if (unpacker.IsArrayHeader) {
                // Despite its name, nullableFlags is the index of the array position being read.
                // It starts at 0 for Exp and goes up by one after each member.
                int nullableFlags = 0;
                int itemsCount = 0;
                // Item count of the array header. A shorter array stops filling members early. For
                // example, [1200] gives a count of 1, so Exp becomes 1200 and Level is never read.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0_0 = default(global::System.Nullable<uint>);
                nullable0_0 = default(global::System.Nullable<uint>);
                // Reads position 0 only if the array actually contains it. When the count is 0,
                // nothing is consumed and Exp keeps its initial value.
                if ((nullableFlags < itemsCount)) {
                    // The helper reads the next value from the unpacker itself. A nil value comes
                    // back as null rather than a number. The type and the "UInt32 Exp" text
                    // identify the member if the helper reports an error.
                    nullable0_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterLevel), "UInt32 Exp");
                }
                // Exp is assigned only for a real number, so a nil at position 0 leaves the
                // property as the constructor set it.
                if (nullable0_0.HasValue) {
                    result.Exp = nullable0_0.Value;
                }
                // Moves to position 1. This is needed so that the Level check below compares
                // against the right index.
                nullableFlags = (nullableFlags + 1);
                global::System.Nullable<ushort> nullable1_0 = default(global::System.Nullable<ushort>);
                nullable1_0 = default(global::System.Nullable<ushort>);
                // Level is read only when the array has at least two items. With [1200, 5], the
                // count 2 is greater than index 1, so Level becomes 5.
                if ((nullableFlags < itemsCount)) {
                    nullable1_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterLevel), "UInt16 Level");
                }
                if (nullable1_0.HasValue) {
                    result.Level = nullable1_0.Value;
                }
                nullableFlags = (nullableFlags + 1);
            }
            else {
                // Map branch: here the count is the number of key/value pairs. Each pair is
                // handled in turn, and the order of keys in the input does not matter.
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each pass reads one key and then consumes exactly one value. This keeps the
                // unpacker aligned so that the next pass starts on a key.
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string nonNil0 = default(string);
                    nonNil0 = null;
                    // Reads the entry's key as a string. A nil key is rejected just below with an
                    // exception, because a null name cannot be matched to a member.
                    nonNil0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterLevel), "MemberName");
                    if ((nonNil0 != null)) {
                        memberName0 = nonNil0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with exact, case-sensitive string equality. If a key
                    // appears twice, the later value overwrites the earlier one.
                    if ((memberName0 == "Level")) {
                        global::System.Nullable<ushort> nullable2_0 = default(global::System.Nullable<ushort>);
                        nullable2_0 = default(global::System.Nullable<ushort>);
                        // A nil Level value produces null and is not assigned. For example,
                        // {"Level": nil, "Exp": 10} sets only Exp.
                        nullable2_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterLevel), "UInt16 Level");
                        if (nullable2_0.HasValue) {
                            result.Level = nullable2_0.Value;
                        }
                    }
                    else {
                        if ((memberName0 == "Exp")) {
                            global::System.Nullable<uint> nullable3_0 = default(global::System.Nullable<uint>);
                            nullable3_0 = default(global::System.Nullable<uint>);
                            // Same pattern as Level, using the unsigned 32-bit helper. For {"Exp":
                            // 1200}, Exp becomes 1200.
                            nullable3_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterLevel), "UInt32 Exp");
                            if (nullable3_0.HasValue) {
                                result.Exp = nullable3_0.Value;
                            }
                        }
                        else {
                            // An unrecognised key still has a value after it. Skip consumes that
                            // value, including any nested array or map, so that the next pass
                            // reads the following key. For example, {"Foo": [1, 2], "Level": 3}
                            // ignores Foo and sets Level to 3.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // Returns the instance whether or not any members were found. An empty map or array
            // produces an object with only its constructor-assigned values.
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }

    /// <summary>
    /// <see cref="Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse"/> の MessagePack シリアライザです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_CharacterMasterResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse> {
        
        /// <summary>
        /// Serializer for the ActionLevelUpPayment array at position 0. Fields _serializer0 to
        /// _serializer7 line up with array positions 0 to 7 in PackToCore.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[]> _serializer0;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Action[]> _serializer1;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Attribute[]> _serializer2;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterEffect[]> _serializer3;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[]> _serializer4;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Character[]> _serializer5;
        
        /// <summary>
        /// String serializer for MasterVersion at position 6. Unpacking reads that string through
        /// UnpackHelpers instead, so this field is used only when packing.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer6;
        
        /// <summary>
        /// Serializer for the ShadowCharacter array at the last position, 7. It is used for both
        /// packing and unpacking.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.ShadowCharacter[]> _serializer7;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Master_CharacterMasterResponseSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Elsavio_Core_WebApi_Response_Master_CharacterMasterResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Gets all eight member serializers from the context in position order, each with a
            // null schema. After construction, the array serializers are shared by PackToCore and
            // both unpack layouts.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[]>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.Action[]>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.Attribute[]>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.CharacterEffect[]>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[]>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.Character[]>(schema5);
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<string>(schema6);
            global::MsgPack.Serialization.PolymorphismSchema schema7 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.ShadowCharacter[]>(schema7);
        }
        
        /// <summary>
        /// Writes the response as an eight-item array. The order is ActionLevelUpPayments, Actions,
        /// Attributes, CharacterEffects, CharacterEvolutionTypes, Characters, MasterVersion,
        /// ShadowCharacters. The array branch of UnpackFromCore depends on exactly this order.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse objectTree) {
            // The header count must stay equal to the eight PackTo calls below. Adding or
            // reordering a member means changing this count, the pack order and the positional
            // unpack order together.
            packer.PackArrayHeader(8);
            this._serializer0.PackTo(packer, objectTree.ActionLevelUpPayments);
            this._serializer1.PackTo(packer, objectTree.Actions);
            this._serializer2.PackTo(packer, objectTree.Attributes);
            this._serializer3.PackTo(packer, objectTree.CharacterEffects);
            this._serializer4.PackTo(packer, objectTree.CharacterEvolutionTypes);
            this._serializer5.PackTo(packer, objectTree.Characters);
            // MasterVersion sits at position 6, between Characters and ShadowCharacters. A reader
            // using positions counts it as the seventh item.
            this._serializer6.PackTo(packer, objectTree.MasterVersion);
            this._serializer7.PackTo(packer, objectTree.ShadowCharacters);
        }
        
        /// <summary>
        /// Builds a CharacterMasterResponse from either an eight-item array or a map keyed by
        /// member name. Array members that are not nil are unpacked by the matching field
        /// serializer. MasterVersion is read with the string helper.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse result = default(global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse);
            // Created up front so that members which are missing, nil or skipped keep their
            // constructor values instead of becoming null by default.
            result = new global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse();
            if (unpacker.IsArrayHeader) {
                // Position counter: 0 is ActionLevelUpPayments and 7 is ShadowCharacters. It goes
                // up after every member, whether or not that member was present.
                int nullableFlags = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[] nullable0_0 = default(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[]);
                nullable0_0 = null;
                // Position 0 is read only if the array is non-empty. An array with fewer than
                // eight items fills just its leading members. For example, a three-item array sets
                // only ActionLevelUpPayments, Actions and Attributes.
                if ((nullableFlags < itemsCount)) {
                    // Read moves the unpacker onto the item. If the stream ends even though the
                    // header promised this item, reading fails with a missing-item error for
                    // position 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar item, such as nil, is handed to the array serializer on the current
                    // unpacker. A nested array or map is read through a subtree instead.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable0_0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        // ReadSubtree returns an unpacker limited to this collection. Disposing it
                        // when the using block ends leaves the outer unpacker just past the
                        // collection, ready for the next position.
                        using (global::MsgPack.Unpacker subTreeUnpacker0 = unpacker.ReadSubtree()) {
                            nullable0_0 = this._serializer0.UnpackFrom(subTreeUnpacker0);
                        }
                    }
                }
                // A nil item leaves the property unchanged rather than setting it to null.
                if ((nullable0_0 != null)) {
                    result.ActionLevelUpPayments = nullable0_0;
                }
                nullableFlags = (nullableFlags + 1);
                global::Elsavio.Core.WebApi.Response.Master.Action[] nullable1_0 = default(global::Elsavio.Core.WebApi.Response.Master.Action[]);
                nullable1_0 = null;
                if ((nullableFlags < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        // The argument 1 is this member's array position and appears in the error
                        // when the stream ends early.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable1_0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        using (global::MsgPack.Unpacker subTreeUnpacker1 = unpacker.ReadSubtree()) {
                            nullable1_0 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                        }
                    }
                }
                if ((nullable1_0 != null)) {
                    result.Actions = nullable1_0;
                }
                // Moves to position 2, Attributes. Every member uses the same Read, dispatch,
                // subtree and null-check steps.
                nullableFlags = (nullableFlags + 1);
                global::Elsavio.Core.WebApi.Response.Master.Attribute[] nullable2_0 = default(global::Elsavio.Core.WebApi.Response.Master.Attribute[]);
                nullable2_0 = null;
                if ((nullableFlags < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable2_0 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        using (global::MsgPack.Unpacker subTreeUnpacker2 = unpacker.ReadSubtree()) {
                            nullable2_0 = this._serializer2.UnpackFrom(subTreeUnpacker2);
                        }
                    }
                }
                if ((nullable2_0 != null)) {
                    result.Attributes = nullable2_0;
                }
                nullableFlags = (nullableFlags + 1);
                global::Elsavio.Core.WebApi.Response.Master.CharacterEffect[] nullable3_0 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEffect[]);
                nullable3_0 = null;
                // Position 3, CharacterEffects, is unpacked by _serializer3 in the same way.
                if ((nullableFlags < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable3_0 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        using (global::MsgPack.Unpacker subTreeUnpacker3 = unpacker.ReadSubtree()) {
                            nullable3_0 = this._serializer3.UnpackFrom(subTreeUnpacker3);
                        }
                    }
                }
                if ((nullable3_0 != null)) {
                    result.CharacterEffects = nullable3_0;
                }
                nullableFlags = (nullableFlags + 1);
                global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[] nullable4_0 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[]);
                nullable4_0 = null;
                // Position 4, CharacterEvolutionTypes, is unpacked by _serializer4.
                if ((nullableFlags < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable4_0 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        using (global::MsgPack.Unpacker subTreeUnpacker4 = unpacker.ReadSubtree()) {
                            nullable4_0 = this._serializer4.UnpackFrom(subTreeUnpacker4);
                        }
                    }
                }
                if ((nullable4_0 != null)) {
                    result.CharacterEvolutionTypes = nullable4_0;
                }
                nullableFlags = (nullableFlags + 1);
                global::Elsavio.Core.WebApi.Response.Master.Character[] nullable5_0 = default(global::Elsavio.Core.WebApi.Response.Master.Character[]);
                nullable5_0 = null;
                // Position 5, Characters, is unpacked by _serializer5.
                if ((nullableFlags < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable5_0 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        using (global::MsgPack.Unpacker subTreeUnpacker5 = unpacker.ReadSubtree()) {
                            nullable5_0 = this._serializer5.UnpackFrom(subTreeUnpacker5);
                        }
                    }
                }
                if ((nullable5_0 != null)) {
                    result.Characters = nullable5_0;
                }
                nullableFlags = (nullableFlags + 1);
                string nullable6_0 = default(string);
                nullable6_0 = null;
                // No Read call comes before this string, because UnpackStringValue moves to the
                // value itself and returns null for nil.
                if ((nullableFlags < itemsCount)) {
                    nullable6_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse), "System.String MasterVersion");
                }
                // A nil MasterVersion keeps the constructor value, the same as the array members.
                if ((nullable6_0 != null)) {
                    result.MasterVersion = nullable6_0;
                }
                nullableFlags = (nullableFlags + 1);
                global::Elsavio.Core.WebApi.Response.Master.ShadowCharacter[] nullable7_0 = default(global::Elsavio.Core.WebApi.Response.Master.ShadowCharacter[]);
                nullable7_0 = null;
                // Position 7 exists only in a full eight-item array. A seven-item array leaves
                // ShadowCharacters untouched.
                if ((nullableFlags < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        // The error reports 7, the position of ShadowCharacters, so this one
                        // follows the counter.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable7_0 = this._serializer7.UnpackFrom(unpacker);
                    }
                    else {
                        using (global::MsgPack.Unpacker subTreeUnpacker6 = unpacker.ReadSubtree()) {
                            nullable7_0 = this._serializer7.UnpackFrom(subTreeUnpacker6);
                        }
                    }
                }
                if ((nullable7_0 != null)) {
                    result.ShadowCharacters = nullable7_0;
                }
                nullableFlags = (nullableFlags + 1);
            }
            else {
                // Map branch: the count is the number of key/value pairs. Keys may come in any
                // order and may include names this type does not know.
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each pass consumes one key and one value, either through a member branch or
                // through Skip. This keeps the next key aligned.
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string nonNil0 = default(string);
                    nonNil0 = null;
                    // The key must be a string that is not nil. A nil key throws before any value
                    // is read.
                    nonNil0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse), "MemberName");
                    if ((nonNil0 != null)) {
                        memberName0 = nonNil0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are checked one after another with exact, case-sensitive equality. The
                    // check order differs from the array order but does not affect the result. A
                    // repeated key overwrites the earlier value.
                    if ((memberName0 == "ShadowCharacters")) {
                        global::Elsavio.Core.WebApi.Response.Master.ShadowCharacter[] nullable9_0 = default(global::Elsavio.Core.WebApi.Response.Master.ShadowCharacter[]);
                        nullable9_0 = null;
                        if ((unpacker.Read() == false)) {
                            // In this branch the error reports i, the index of the map entry, not
                            // the member's array position.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable9_0 = this._serializer7.UnpackFrom(unpacker);
                        }
                        else {
                            // The subtree is disposed after unpacking, so the outer unpacker
                            // continues at the next key even when the value is a large nested
                            // array.
                            using (global::MsgPack.Unpacker subTreeUnpacker15 = unpacker.ReadSubtree()) {
                                nullable9_0 = this._serializer7.UnpackFrom(subTreeUnpacker15);
                            }
                        }
                        if ((nullable9_0 != null)) {
                            result.ShadowCharacters = nullable9_0;
                        }
                    }
                    else {
                        if ((memberName0 == "MasterVersion")) {
                            string nullable10_0 = default(string);
                            nullable10_0 = null;
                            // Reads the value with the string helper, which moves to the value
                            // itself. This is why there is no Read call in this branch.
                            nullable10_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterMasterResponse), "System.String MasterVersion");
                            if ((nullable10_0 != null)) {
                                result.MasterVersion = nullable10_0;
                            }
                        }
                        else {
                            if ((memberName0 == "Characters")) {
                                global::Elsavio.Core.WebApi.Response.Master.Character[] nullable11_0 = default(global::Elsavio.Core.WebApi.Response.Master.Character[]);
                                nullable11_0 = null;
                                if ((unpacker.Read() == false)) {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    // A scalar value such as nil goes straight to _serializer5. A
                                    // result that is null is not assigned below.
                                    nullable11_0 = this._serializer5.UnpackFrom(unpacker);
                                }
                                else {
                                    using (global::MsgPack.Unpacker subTreeUnpacker11 = unpacker.ReadSubtree()) {
                                        nullable11_0 = this._serializer5.UnpackFrom(subTreeUnpacker11);
                                    }
                                }
                                if ((nullable11_0 != null)) {
                                    result.Characters = nullable11_0;
                                }
                            }
                            else {
                                if ((memberName0 == "CharacterEvolutionTypes")) {
                                    global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[] nullable12_0 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType[]);
                                    nullable12_0 = null;
                                    if ((unpacker.Read() == false)) {
                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false))) {
                                        // CharacterEvolutionTypes uses _serializer4 and the same
                                        // subtree handling as the other array members.
                                        nullable12_0 = this._serializer4.UnpackFrom(unpacker);
                                    }
                                    else {
                                        using (global::MsgPack.Unpacker subTreeUnpacker10 = unpacker.ReadSubtree()) {
                                            nullable12_0 = this._serializer4.UnpackFrom(subTreeUnpacker10);
                                        }
                                    }
                                    if ((nullable12_0 != null)) {
                                        result.CharacterEvolutionTypes = nullable12_0;
                                    }
                                }
                                else {
                                    if ((memberName0 == "CharacterEffects")) {
                                        global::Elsavio.Core.WebApi.Response.Master.CharacterEffect[] nullable13_0 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEffect[]);
                                        nullable13_0 = null;
                                        if ((unpacker.Read() == false)) {
                                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (((unpacker.IsArrayHeader == false) 
                                                    && (unpacker.IsMapHeader == false))) {
                                            // CharacterEffects is unpacked through _serializer3.
                                            nullable13_0 = this._serializer3.UnpackFrom(unpacker);
                                        }
                                        else {
                                            using (global::MsgPack.Unpacker subTreeUnpacker9 = unpacker.ReadSubtree()) {
                                                nullable13_0 = this._serializer3.UnpackFrom(subTreeUnpacker9);
                                            }
                                        }
                                        if ((nullable13_0 != null)) {
                                            result.CharacterEffects = nullable13_0;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "Attributes")) {
                                            global::Elsavio.Core.WebApi.Response.Master.Attribute[] nullable14_0 = default(global::Elsavio.Core.WebApi.Response.Master.Attribute[]);
                                            nullable14_0 = null;
                                            if ((unpacker.Read() == false)) {
                                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                            }
                                            if (((unpacker.IsArrayHeader == false) 
                                                        && (unpacker.IsMapHeader == false))) {
                                                // Attributes is unpacked through _serializer2.
                                                nullable14_0 = this._serializer2.UnpackFrom(unpacker);
                                            }
                                            else {
                                                using (global::MsgPack.Unpacker subTreeUnpacker8 = unpacker.ReadSubtree()) {
                                                    nullable14_0 = this._serializer2.UnpackFrom(subTreeUnpacker8);
                                                }
                                            }
                                            if ((nullable14_0 != null)) {
                                                result.Attributes = nullable14_0;
                                            }
                                        }
                                        else {
                                            if ((memberName0 == "Actions")) {
                                                global::Elsavio.Core.WebApi.Response.Master.Action[] nullable15_0 = default(global::Elsavio.Core.WebApi.Response.Master.Action[]);
                                                nullable15_0 = null;
                                                if ((unpacker.Read() == false)) {
                                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                }
                                                if (((unpacker.IsArrayHeader == false) 
                                                            && (unpacker.IsMapHeader == false))) {
                                                    // Actions is unpacked through _serializer1.
                                                    nullable15_0 = this._serializer1.UnpackFrom(unpacker);
                                                }
                                                else {
                                                    using (global::MsgPack.Unpacker subTreeUnpacker7 = unpacker.ReadSubtree()) {
                                                        nullable15_0 = this._serializer1.UnpackFrom(subTreeUnpacker7);
                                                    }
                                                }
                                                if ((nullable15_0 != null)) {
                                                    result.Actions = nullable15_0;
                                                }
                                            }
                                            else {
                                                if ((memberName0 == "ActionLevelUpPayments")) {
                                                    global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[] nullable16_0 = default(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment[]);
                                                    nullable16_0 = null;
                                                    if ((unpacker.Read() == false)) {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        // ActionLevelUpPayments is unpacked through
                                                        // _serializer0. This is the last recognised name
                                                        // before the fallback below.
                                                        nullable16_0 = this._serializer0.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        using (global::MsgPack.Unpacker subTreeUnpacker14 = unpacker.ReadSubtree()) {
                                                            nullable16_0 = this._serializer0.UnpackFrom(subTreeUnpacker14);
                                                        }
                                                    }
                                                    if ((nullable16_0 != null)) {
                                                        result.ActionLevelUpPayments = nullable16_0;
                                                    }
                                                }
                                                else {
                                                    // An unknown key's value is skipped whole, including
                                                    // nested collections. For example, {"Extra": {"a":
                                                    // 1}, "MasterVersion": "x"} ignores Extra and sets
                                                    // MasterVersion to "x".
                                                    unpacker.Skip();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the filled instance. Any member not supplied keeps the value the constructor
            // gave it.
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
