/*
 * Converts PlayerArenaHistory objects to and from MessagePack. It writes them as a five-item array
 * and reads back either that array or a map keyed by property name. The constructor fetches one
 * serializer per member type from the shared SerializationContext, and PackToCore and
 * UnpackFromCore hand each member to those cached serializers. Packing and the array branch of
 * unpacking must use the same positions: CreatedAt, OffenseOrDefense, OpponentPlayerArena, Rank,
 * VictoryOrDefeat. Unpacking starts from a new object and overwrites a property only when a value
 * is actually read, so absent or nil entries leave the constructor's values in place.
 */
#pragma warning disable 1591
namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    /// Dynamically generated MessagePackSerializer by MsgPack.Serialization.CodeDomSerializerBuilder and MsgPack.Serialization.CodeDomSerializers.CodeDomAssemblyBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Arena_PlayerArenaHistorySerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory>
    {
        /// <summary>
        /// Shared by CreatedAt and Rank, which are both uint, and used only when packing; unpacking
        /// reads those two members through UnpackHelpers instead.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        /// <summary>
        /// Non-nullable enum serializer used only when packing; unpacking uses _serializer4, so a
        /// nil entry can be told apart from a real value.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Arena.OffenseOrDefense> _serializer1;
        /// <summary>
        /// Used in both directions for OpponentPlayerArena; on unpacking, a null result is not
        /// assigned to the property.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena> _serializer2;
        /// <summary>
        /// Non-nullable enum serializer used only when packing; unpacking uses _serializer5
        /// instead.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Battle.VictoryOrDefeat> _serializer3;
        /// <summary>
        /// Nullable wrapper used only when reading OffenseOrDefense, so that HasValue can signal
        /// whether anything was read.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense>> _serializer4;
        /// <summary>
        /// Nullable wrapper used only when reading VictoryOrDefeat, for the same HasValue check.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>> _serializer5;
        
        /// <summary>
        /// Resolves every member serializer once, so packing and unpacking only reuse these cached
        /// instances instead of asking the context on each call.
        /// </summary>
        public Elsavio_Core_WebApi_Response_Arena_PlayerArenaHistorySerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // A null schema asks the context for the plain serializer of the type, with no
            // polymorphic type handling.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            // Default means there is no per-member override, so an attribute on the enum type or
            // the context's enum setting decides whether values go out as names or as underlying
            // integers.
            this._serializer1 = context.GetSerializer<global::Elsavio.Core.Game.Arena.OffenseOrDefense>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Arena.OffenseOrDefense), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena>(schema1);
            // Same choice for VictoryOrDefeat; a reader must use the matching method to read these
            // values back.
            this._serializer3 = context.GetSerializer<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Battle.VictoryOrDefeat), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            // The nullable enum serializers are fetched with a null schema instead of the enum
            // method used above.
            this._serializer4 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense>>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer5 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>>(schema3);
        }
        
        /// <summary>
        /// Writes a fixed-length array rather than a map, so member names never appear in the
        /// output and readers rely on position alone. For example, CreatedAt 10 and Rank 3 put 10
        /// at index 0 and 3 at index 3.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory objectTree)
        {
            // The count of 5 must match the number of PackTo calls below, because readers trust
            // the header to know how many items follow.
            packer.PackArrayHeader(5);
            this._serializer0.PackTo(packer, objectTree.CreatedAt);
            this._serializer1.PackTo(packer, objectTree.OffenseOrDefense);
            // The nested object is written inline as the third item by its own serializer.
            this._serializer2.PackTo(packer, objectTree.OpponentPlayerArena);
            // Rank reuses the uint serializer from CreatedAt and goes at index 3.
            this._serializer0.PackTo(packer, objectTree.Rank);
            this._serializer3.PackTo(packer, objectTree.VictoryOrDefeat);
        }
        
        /// <summary>
        /// Accepts both layouts, chosen by the current header: the positional array that PackToCore
        /// writes, or a map from member name to value.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory result = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory);
            // Because this is a fresh instance, any member missing from the input keeps whatever
            // the parameterless constructor leaves in it.
            result = new global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory();
            // Any header that is not an array is handled by the map branch below.
            if (unpacker.IsArrayHeader)
            {
                int nullable0 = default(int);
                // nullable0 is the index of the next array item. Each field is read only while
                // this index is below the item count, so a short array stops filling fields early.
                nullable0 = 0;
                int unpackHelperParameter0 = default(int);
                // Item count from the array header. Example: with a header of 3, the method reads
                // CreatedAt, OffenseOrDefense and OpponentPlayerArena; nullable0 then reaches 3,
                // the test 3 < 3 fails, and Rank and VictoryOrDefeat keep their defaults. Items
                // past the fifth are not read by this method.
                unpackHelperParameter0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense> nullable2 = default(global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense>);
                global::MsgPack.Unpacker elementUnpacker1 = default(global::MsgPack.Unpacker);
                global::Elsavio.Core.WebApi.Response.Arena.PlayerArena nullable3 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena);
                global::MsgPack.Unpacker elementUnpacker2 = default(global::MsgPack.Unpacker);
                global::System.Nullable<uint> nullable4 = default(global::System.Nullable<uint>);
                global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat> nullable5 = default(global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>);
                global::MsgPack.Unpacker elementUnpacker3 = default(global::MsgPack.Unpacker);
                // Starts with no value, so an item beyond the count leaves CreatedAt untouched.
                nullable1 = new global::System.Nullable<uint>();
                if ((nullable0 < unpackHelperParameter0))
                {
                    // This helper reads the item itself, so no separate Read call comes first; a
                    // nil item yields no value.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory), "UInt32 CreatedAt");
                }
                if (nullable1.HasValue)
                {
                    result.CreatedAt = nullable1.Value;
                }
                // The index advances whether or not the item was present, so each later field
                // still compares against its own position.
                nullable0 = (nullable0 + 1);
                nullable2 = new global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense>();
                if ((nullable0 < unpackHelperParameter0))
                {
                    // Read moves onto the item. False means the input ended before an item the
                    // header promised, and the error reports that item's index, 1.
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    // A scalar is handed to the nested serializer on the current unpacker. An
                    // array or map is wrapped in a subtree unpacker that covers only that element.
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable2 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        elementUnpacker1 = null;
                        elementUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable2 = this._serializer4.UnpackFrom(elementUnpacker1);
                        }
                        finally
                        {
                            // The subtree unpacker is disposed in finally, so it is released even
                            // when the nested serializer throws.
                            if ((elementUnpacker1 != null))
                            {
                                elementUnpacker1.Dispose();
                            }
                        }
                    }
                }
                // With no value, because the item was nil or beyond the count, the property keeps
                // its current value.
                if (nullable2.HasValue)
                {
                    result.OffenseOrDefense = nullable2.Value;
                }
                nullable0 = (nullable0 + 1);
                // OpponentPlayerArena has no nullable wrapper; a null reference stands for
                // "nothing read" and is checked after this block.
                if ((nullable0 < unpackHelperParameter0))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Index 2 in the error is the position of OpponentPlayerArena.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable3 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        elementUnpacker2 = null;
                        // The subtree keeps the nested serializer from reading past the opponent
                        // object into the Rank item.
                        elementUnpacker2 = unpacker.ReadSubtree();
                        try
                        {
                            nullable3 = this._serializer2.UnpackFrom(elementUnpacker2);
                        }
                        finally
                        {
                            if ((elementUnpacker2 != null))
                            {
                                elementUnpacker2.Dispose();
                            }
                        }
                    }
                }
                // A nil or missing opponent leaves OpponentPlayerArena as the constructor set it,
                // instead of overwriting it with null.
                if ((nullable3 != null))
                {
                    result.OpponentPlayerArena = nullable3;
                }
                nullable0 = (nullable0 + 1);
                nullable4 = new global::System.Nullable<uint>();
                if ((nullable0 < unpackHelperParameter0))
                {
                    // Rank sits at index 3 and is read the same way as CreatedAt.
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory), "UInt32 Rank");
                }
                if (nullable4.HasValue)
                {
                    result.Rank = nullable4.Value;
                }
                nullable0 = (nullable0 + 1);
                nullable5 = new global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>();
                // Last field; it is reached only when the header declared at least five items.
                if ((nullable0 < unpackHelperParameter0))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Index 4 in the error is the position of VictoryOrDefeat.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable5 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else
                    {
                        elementUnpacker3 = null;
                        elementUnpacker3 = unpacker.ReadSubtree();
                        try
                        {
                            nullable5 = this._serializer5.UnpackFrom(elementUnpacker3);
                        }
                        finally
                        {
                            if ((elementUnpacker3 != null))
                            {
                                elementUnpacker3.Dispose();
                            }
                        }
                    }
                }
                // As above, a nil or absent item keeps the existing VictoryOrDefeat.
                if (nullable5.HasValue)
                {
                    result.VictoryOrDefeat = nullable5.Value;
                }
                nullable0 = (nullable0 + 1);
            }
            else
            {
                int unpackHelperParameter1 = default(int);
                // For a map, this is the number of key-value pairs; each iteration reads one key
                // and then its value.
                unpackHelperParameter1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackHelperParameter1); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string unpackHelperParameter2 = default(string);
                    // Keys must be strings. A nil key throws an exception naming MemberName
                    // instead of being skipped.
                    unpackHelperParameter2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory), "MemberName");
                    if ((unpackHelperParameter2 != null))
                    {
                        memberName = unpackHelperParameter2;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are matched in any order by exact, case-sensitive comparison. A
                    // repeated key is read again and its later value wins; for example, {"Rank":
                    // 7, "Rank": 9} ends with Rank 9.
                    if ((memberName == "VictoryOrDefeat"))
                    {
                        global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat> nullable6 = default(global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>);
                        nullable6 = new global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>();
                        if ((unpacker.Read() == false))
                        {
                            // In the map branch, the error index is the entry's position i in the
                            // map, not the field's array position.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            // Same scalar-versus-subtree split as in the array branch, applied to
                            // the value that follows this key.
                            nullable6 = this._serializer5.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker elementUnpacker0 = default(global::MsgPack.Unpacker);
                            elementUnpacker0 = null;
                            elementUnpacker0 = unpacker.ReadSubtree();
                            try
                            {
                                nullable6 = this._serializer5.UnpackFrom(elementUnpacker0);
                            }
                            finally
                            {
                                if ((elementUnpacker0 != null))
                                {
                                    elementUnpacker0.Dispose();
                                }
                            }
                        }
                        if (nullable6.HasValue)
                        {
                            result.VictoryOrDefeat = nullable6.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "Rank"))
                        {
                            global::System.Nullable<uint> nullable7 = default(global::System.Nullable<uint>);
                            nullable7 = new global::System.Nullable<uint>();
                            // As in the array branch, this helper reads the value itself, so no
                            // Read call precedes it.
                            nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory), "UInt32 Rank");
                            if (nullable7.HasValue)
                            {
                                result.Rank = nullable7.Value;
                            }
                        }
                        else
                        {
                            if ((memberName == "OpponentPlayerArena"))
                            {
                                global::Elsavio.Core.WebApi.Response.Arena.PlayerArena nullable8 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena);
                                nullable8 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable8 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    global::MsgPack.Unpacker elementUnpacker1 = default(global::MsgPack.Unpacker);
                                    elementUnpacker1 = null;
                                    elementUnpacker1 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable8 = this._serializer2.UnpackFrom(elementUnpacker1);
                                    }
                                    finally
                                    {
                                        if ((elementUnpacker1 != null))
                                        {
                                            elementUnpacker1.Dispose();
                                        }
                                    }
                                }
                                // A nil value leaves the opponent unchanged rather than clearing
                                // it.
                                if ((nullable8 != null))
                                {
                                    result.OpponentPlayerArena = nullable8;
                                }
                            }
                            else
                            {
                                if ((memberName == "OffenseOrDefense"))
                                {
                                    global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense> nullable9 = default(global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense>);
                                    nullable9 = new global::System.Nullable<global::Elsavio.Core.Game.Arena.OffenseOrDefense>();
                                    if ((unpacker.Read() == false))
                                    {
                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                == false))
                                    {
                                        // A nil value gives no HasValue, so OffenseOrDefense is
                                        // assigned only for a real enum value.
                                        nullable9 = this._serializer4.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        global::MsgPack.Unpacker elementUnpacker2 = default(global::MsgPack.Unpacker);
                                        elementUnpacker2 = null;
                                        elementUnpacker2 = unpacker.ReadSubtree();
                                        try
                                        {
                                            nullable9 = this._serializer4.UnpackFrom(elementUnpacker2);
                                        }
                                        finally
                                        {
                                            if ((elementUnpacker2 != null))
                                            {
                                                elementUnpacker2.Dispose();
                                            }
                                        }
                                    }
                                    if (nullable9.HasValue)
                                    {
                                        result.OffenseOrDefense = nullable9.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "CreatedAt"))
                                    {
                                        global::System.Nullable<uint> nullable10 = default(global::System.Nullable<uint>);
                                        nullable10 = new global::System.Nullable<uint>();
                                        nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Arena.PlayerArenaHistory), "UInt32 CreatedAt");
                                        if (nullable10.HasValue)
                                        {
                                            // CreatedAt is assigned only when the value was not
                                            // nil.
                                            result.CreatedAt = nullable10.Value;
                                        }
                                    }
                                    else
                                    {
                                        // Any other key falls through to Skip, so {"Rank": 7,
                                        // "Extra": 1} sets Rank to 7 and leaves every other member
                                        // at its default.
                                        unpacker.Skip();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The object is returned even when the input set none of its members, for example an
            // empty array or map.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue or whenFalse depending on condition. Both arguments are evaluated
        /// before the call, unlike with the ?: operator.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
#pragma warning restore 1591
