/*
 * Converts a RaidTicket to and from MessagePack, writing it as a three-element array of ID, Rarity
 * and TextKey. On reading, it takes either that positional array or a map keyed by member name.
 * The constructor caches a uint serializer for the two numeric fields and a string serializer for
 * TextKey, and PackToCore uses both. UnpackFromCore builds a new RaidTicket and overwrites only
 * those members that arrive with non-nil values. It keeps the same slot order as the packer in
 * array mode and matches names in map mode.
 */
namespace Elsavio.MessagePackSerializers
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_RaidTicketSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.RaidTicket>
    {
        /// <summary>
        /// A single uint serializer covers both ID and Rarity.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        /// <summary>
        /// Writes TextKey. A null TextKey is passed through to this serializer unchanged.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer1;

        public Elsavio_Core_WebApi_Response_Master_RaidTicketSerializer(global::MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.RaidTicket objectTree)
        {
            // The count of 3 sets the positions ID 0, Rarity 1 and TextKey 2 for array readers.
            // The PackTo calls must follow that order, because the reader's array branch assumes
            // it.
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer0.PackTo(packer, objectTree.Rarity);
            this._serializer1.PackTo(packer, objectTree.TextKey);
        }

        protected override global::Elsavio.Core.WebApi.Response.Master.RaidTicket UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Master.RaidTicket result = default(global::Elsavio.Core.WebApi.Response.Master.RaidTicket);
            result = new global::Elsavio.Core.WebApi.Response.Master.RaidTicket();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = default(int);
                int i = default(int);
                // itemsCount0 is the array length, and slots at or beyond it are not read. For
                // example, a two-element array sets ID and Rarity and leaves TextKey as the
                // constructor left it.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                nullable0 = default(global::System.Nullable<uint>);
                if ((i < itemsCount0))
                {
                    // The nullable read accepts nil for ID, and the HasValue check then keeps the
                    // default.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.RaidTicket), "UInt32 ID");
                }

                if (nullable0.HasValue)
                {
                    result.ID = (uint)nullable0.Value;
                }

                // i is incremented after each slot, read or not, so it always names the next
                // slot's index.
                i = (i + 1);
                global::System.Nullable<uint> nullable1 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                nullable1 = default(global::System.Nullable<uint>);
                if ((i < itemsCount0))
                {
                    // Rarity sits at index 1, right after ID, and is read the same way.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.RaidTicket), "UInt32 Rarity");
                }

                if (nullable1.HasValue)
                {
                    result.Rarity = (uint)nullable1.Value;
                }

                i = (i + 1);
                string nullable2 = default(string);
                nullable2 = null;
                if ((i < itemsCount0))
                {
                    // TextKey is the last slot, and a nil string leaves the property unchanged.
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.RaidTicket), "System.String TextKey");
                }

                if ((nullable2 != null))
                {
                    result.TextKey = ((string)nullable2);
                }

                i = (i + 1);
            }
            else
            {
                int itemsCount1 = default(int);
                // In map mode, each of the itemsCount1 pairs is consumed as one key followed by
                // exactly one value. This holds even for unknown keys, so the reader stays
                // aligned.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i1 = 0; (i1 < itemsCount1); i1 = (i1 + 1))
                {
                    string nullable8 = default(string);
                    nullable8 = null;
                    string nullable9 = default(string);
                    nullable9 = null;
                    // The key must decode to a non-nil string, otherwise an exception stops
                    // unpacking.
                    nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.RaidTicket), "MemberName");
                    if ((nullable9 != null))
                    {
                        nullable8 = ((string)(nullable9));
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are matched with case-sensitive string equality. If the same key
                    // appears more than once, each occurrence is assigned and the last one is
                    // kept.
                    if ((nullable8 == "TextKey"))
                    {
                        string nullable10 = default(string);
                        nullable10 = null;
                        nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.RaidTicket), "System.String TextKey");
                        if ((nullable10 != null))
                        {
                            result.TextKey = ((string)(nullable10));
                        }

                    }
                    else
                    {
                        // A nil Rarity in the map leaves the property as it is.
                        if ((nullable8 == "Rarity"))
                        {
                            global::System.Nullable<uint> nullable11 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                            nullable11 = default(global::System.Nullable<uint>);
                            nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.RaidTicket), "UInt32 Rarity");
                            if (nullable11.HasValue)
                            {
                                result.Rarity = ((uint)(nullable11.Value));
                            }

                        }
                        else
                        {
                            if ((nullable8 == "ID"))
                            {
                                global::System.Nullable<uint> nullable12 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                                nullable12 = default(global::System.Nullable<uint>);
                                // ID is handled like Rarity, and a nil value keeps the
                                // constructor's value.
                                nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.RaidTicket), "UInt32 ID");
                                if (nullable12.HasValue)
                                {
                                    result.ID = ((uint)(nullable12.Value));
                                }

                            }
                            else
                            {
                                // The value under an unrecognised name is skipped so that the next
                                // key can be read.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Chooses whenTrue or whenFalse depending on condition, with both arguments evaluated
        /// before the choice is made.
        /// </summary>
        private static T _Conditional<T>(global::System.Boolean condition, T whenTrue, T whenFalse) { if (condition) { return whenTrue; } else { return whenFalse; } }
    }
}
