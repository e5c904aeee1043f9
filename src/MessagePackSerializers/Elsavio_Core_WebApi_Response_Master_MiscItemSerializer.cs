/*
 * Converts a MiscItem to and from MessagePack, writing it as a four-element array and reading it
 * back from either an array or a map. The constructor fetches one serializer per member type from
 * the SerializationContext and stores it in a field, and PackToCore and UnpackFromCore both use
 * these fields. Packing writes ID, MiscItemCategory, Rarity and TextKey in that fixed order. The
 * array branch of unpacking reads positions in the same order, so any change to one order must be
 * made in the other as well. The map branch matches entries by member name instead, so key order
 * does not matter there and unknown names are skipped.
 */
namespace Elsavio.MessagePackSerializers
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_MiscItemSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.MiscItem>
    {
        /// <summary>
        /// ID and Rarity are both uint, so this one serializer handles two of the four array slots.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        /// <summary>
        /// Used only when packing the category; reading goes through the nullable serializer
        /// instead.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Item.MiscItemCategory> _serializer1;
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer2;
        /// <summary>
        /// Used only when unpacking the category, so a nil in the stream gives an empty value and
        /// the category keeps its default instead of failing.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory>> _serializer3;

        public Elsavio_Core_WebApi_Response_Master_MiscItemSerializer(global::MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            // A null schema asks the context for its ordinary, non-polymorphic serializer for the
            // member type; the same pattern repeats for the string and nullable-enum serializers.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            // DetermineEnumSerializationMethod resolves EnumMemberSerializationMethod.Default
            // against the context, so the context's settings decide how the category enum is
            // encoded when packed.
            this._serializer1 = context.GetSerializer<global::Elsavio.Core.Game.Item.MiscItemCategory>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Item.MiscItemCategory), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<string>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory>>(schema3);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.MiscItem objectTree)
        {
            // The count of 4 must match the number of PackTo calls below, because an array reader
            // takes fields by position: ID is index 0, the category index 1, Rarity index 2 and
            // TextKey index 3.
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer1.PackTo(packer, objectTree.MiscItemCategory);
            this._serializer0.PackTo(packer, objectTree.Rarity);
            this._serializer2.PackTo(packer, objectTree.TextKey);
        }

        protected override global::Elsavio.Core.WebApi.Response.Master.MiscItem UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            // Starting from a new MiscItem means any member that is absent or nil in the input
            // keeps the value the MiscItem constructor gives it.
            global::Elsavio.Core.WebApi.Response.Master.MiscItem result = default(global::Elsavio.Core.WebApi.Response.Master.MiscItem);
            result = new global::Elsavio.Core.WebApi.Response.Master.MiscItem();
            // The unpacker must already be on the object's header. An array header selects
            // positional reading, and any other header is read as a map of member names to values.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = default(int);
                int i = default(int);
                // itemsCount0 is the array length, and each slot is read only while i is below it.
                // For example, an array of length 2 fills ID and the category, and Rarity and
                // TextKey stay at their defaults.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                nullable0 = default(global::System.Nullable<uint>);
                if ((i < itemsCount0))
                {
                    // The nullable helper accepts nil in the ID slot, and the check below then
                    // leaves ID unchanged.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.MiscItem), "UInt32 ID");
                }

                if (nullable0.HasValue)
                {
                    result.ID = (uint)nullable0.Value;
                }

                // i goes up after every slot, whether or not that slot was read, so it always
                // equals the index of the next field.
                i = (i + 1);
                global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory> nullable1 = (global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory>)new global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory>();
                nullable1 = default(global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory>);
                if ((i < itemsCount0))
                {
                    // The enum path must move the reader onto the value itself before it can test
                    // what kind of value it is. If the data ends here, the error it raises names
                    // item 1, the category's slot.
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        // A scalar category is read directly from the main unpacker.
                        nullable1 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        // If the category slot holds a nested array or map, it is read through a
                        // subtree reader limited to that collection. The finally block disposes
                        // this reader whether or not UnpackFrom throws.
                        global::MsgPack.Unpacker reader0 = default(global::MsgPack.Unpacker);
                        reader0 = null;
                        reader0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer3.UnpackFrom(reader0);
                        }
                        finally
                        {
                            if ((reader0 != null))
                            {
                                reader0.Dispose();
                            }
                        }
                    }
                }

                // Only a non-nil category overwrites the default, which is the same rule the other
                // members follow.
                if (nullable1.HasValue)
                {
                    result.MiscItemCategory = (global::Elsavio.Core.Game.Item.MiscItemCategory)nullable1.Value;
                }

                i = (i + 1);
                global::System.Nullable<uint> nullable2 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                nullable2 = default(global::System.Nullable<uint>);
                if ((i < itemsCount0))
                {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.MiscItem), "UInt32 Rarity");
                }

                if (nullable2.HasValue)
                {
                    result.Rarity = (uint)nullable2.Value;
                }

                i = (i + 1);
                string nullable3 = default(string);
                nullable3 = null;
                if ((i < itemsCount0))
                {
                    // TextKey, at slot 3, is read as a string, and a nil string leaves the
                    // property as it was.
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.MiscItem), "System.String TextKey");
                }

                if ((nullable3 != null))
                {
                    result.TextKey = ((string)nullable3);
                }

                i = (i + 1);
            }
            else
            {
                int itemsCount1 = default(int);
                // In map mode, itemsCount1 counts key/value pairs. Each iteration reads one key
                // and then consumes exactly one value, either read or skipped, which keeps the
                // stream aligned for the next key.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i1 = 0; (i1 < itemsCount1); i1 = (i1 + 1))
                {
                    string nullable9 = default(string);
                    nullable9 = null;
                    string nullable10 = default(string);
                    nullable10 = null;
                    // Every key must be a non-nil string, and a nil key throws instead of being
                    // skipped.
                    nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.MiscItem), "MemberName");
                    if ((nullable10 != null))
                    {
                        nullable9 = ((string)nullable10);
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with ordinal, case-sensitive equality. If a key appears
                    // twice, each occurrence is assigned in turn, so the last value wins.
                    if ((nullable9 == "TextKey"))
                    {
                        string nullable11 = default(string);
                        nullable11 = null;
                        nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.MiscItem), "System.String TextKey");
                        if ((nullable11 != null))
                        {
                            result.TextKey = ((string)(nullable11));
                        }

                    }
                    else
                    {
                        if ((nullable9 == "Rarity"))
                        {
                            global::System.Nullable<uint> nullable12 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                            nullable12 = default(global::System.Nullable<uint>);
                            nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.MiscItem), "UInt32 Rarity");
                            if (nullable12.HasValue)
                            {
                                result.Rarity = ((uint)(nullable12.Value));
                            }

                        }
                        else
                        {
                            if ((nullable9 == "MiscItemCategory"))
                            {
                                global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory> nullable13 = default(global::System.Nullable<global::Elsavio.Core.Game.Item.MiscItemCategory>);
                                if ((unpacker.Read() == false))
                                {
                                    // Here a missing value is reported with i1, the index of the
                                    // current pair, instead of a fixed slot number.
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i1);
                                }                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    nullable13 = this._serializer3.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    global::MsgPack.Unpacker reader1 = default(global::MsgPack.Unpacker);
                                    reader1 = null;
                                    reader1 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable13 = this._serializer3.UnpackFrom(reader1);
                                    }
                                    finally
                                    {
                                        if ((reader1 != null))
                                        {
                                            reader1.Dispose();
                                        }
                                    }
                                }

                                if (nullable13.HasValue)
                                {
                                    result.MiscItemCategory = ((global::Elsavio.Core.Game.Item.MiscItemCategory)(nullable13.Value));
                                }

                            }
                            else
                            {
                                if ((nullable9 == "ID"))
                                {
                                    global::System.Nullable<uint> nullable14 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                                    nullable14 = default(global::System.Nullable<uint>);
                                    nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.MiscItem), "UInt32 ID");
                                    if (nullable14.HasValue)
                                    {
                                        result.ID = ((uint)(nullable14.Value));
                                    }

                                }
                                else
                                {
                                    // A key that matches none of the four members has its value
                                    // skipped, so a map with extra entries still unpacks.
                                    unpacker.Skip();
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns whenTrue or whenFalse depending on condition. Both arguments are evaluated
        /// before the call, unlike with the ?: operator.
        /// </summary>
        private static T _Conditional<T>(global::System.Boolean condition, T whenTrue, T whenFalse) { if (condition) { return whenTrue; } else { return whenFalse; } }
    }
}
