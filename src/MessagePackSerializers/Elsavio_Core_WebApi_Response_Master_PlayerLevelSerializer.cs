/*
 * Converts a PlayerLevel to and from MessagePack as a two-element array of Exp and then Level, and
 * can also read a map keyed by member name. The constructor caches a uint serializer and a ushort
 * serializer, which PackToCore uses to write each field. UnpackFromCore reads through helper
 * methods instead: it reads by position for an array and matches names for a map. A member that is
 * missing or nil keeps the value from the PlayerLevel constructor.
 */
namespace Elsavio.MessagePackSerializers
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_PlayerLevelSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.PlayerLevel>
    {
        /// <summary>
        /// Writes Exp, which is a uint.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        /// <summary>
        /// Writes Level, which is a ushort.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;

        public Elsavio_Core_WebApi_Response_Master_PlayerLevelSerializer(global::MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.PlayerLevel objectTree)
        {
            // The header count of 2 fixes positions for array readers, with Exp at index 0 and
            // Level at index 1. Adding a field means raising this count and extending the array
            // branch of the reader in the same order.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Exp);
            this._serializer1.PackTo(packer, objectTree.Level);
        }

        protected override global::Elsavio.Core.WebApi.Response.Master.PlayerLevel UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Master.PlayerLevel result = default(global::Elsavio.Core.WebApi.Response.Master.PlayerLevel);
            result = new global::Elsavio.Core.WebApi.Response.Master.PlayerLevel();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = default(int);
                int i = default(int);
                // itemsCount0 is the array length, and each field is read only if its index is
                // below it. For example, a one-element array sets Exp and leaves Level untouched.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                nullable0 = default(global::System.Nullable<uint>);
                if ((i < itemsCount0))
                {
                    // Reading a nullable value lets a nil Exp pass without error, and the check
                    // below then skips the assignment.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerLevel), "UInt32 Exp");
                }

                if (nullable0.HasValue)
                {
                    result.Exp = (uint)nullable0.Value;
                }

                // i moves forward after each slot, even one that was not read, so it always holds
                // the index of the next field.
                i = (i + 1);
                global::System.Nullable<ushort> nullable1 = (global::System.Nullable<ushort>)new global::System.Nullable<ushort>();
                nullable1 = default(global::System.Nullable<ushort>);
                if ((i < itemsCount0))
                {
                    // Level is read as a UInt16, matching the ushort used when packing.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerLevel), "UInt16 Level");
                }

                if (nullable1.HasValue)
                {
                    result.Level = (ushort)nullable1.Value;
                }

                i = (i + 1);
            }
            else
            {
                int itemsCount1 = default(int);
                // For a map, itemsCount1 counts key/value pairs. Each pass reads one key and then
                // exactly one value, so the reader stays on pair boundaries.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i1 = 0; (i1 < itemsCount1); i1 = (i1 + 1))
                {
                    string nullable6 = default(string);
                    nullable6 = null;
                    string nullable7 = default(string);
                    nullable7 = null;
                    // Keys must be non-nil strings, and a nil key stops unpacking with an
                    // exception.
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerLevel), "MemberName");
                    if ((nullable7 != null))
                    {
                        nullable6 = ((string)(nullable7));
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The name match is exact and case-sensitive. A repeated key is applied each
                    // time it appears, so its last value is the one that remains.
                    if ((nullable6 == "Level"))
                    {
                        global::System.Nullable<ushort> nullable8 = (global::System.Nullable<ushort>)new global::System.Nullable<ushort>();
                        nullable8 = default(global::System.Nullable<ushort>);
                        nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerLevel), "UInt16 Level");
                        if (nullable8.HasValue)
                        {
                            result.Level = ((ushort)(nullable8.Value));
                        }

                    }
                    else
                    {
                        if ((nullable6 == "Exp"))
                        {
                            global::System.Nullable<uint> nullable9 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                            nullable9 = default(global::System.Nullable<uint>);
                            nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerLevel), "UInt32 Exp");
                            if (nullable9.HasValue)
                            {
                                result.Exp = ((uint)(nullable9.Value));
                            }

                        }
                        else
                        {
                            // The value of an unrecognised key is skipped, so extra map entries do
                            // not break unpacking.
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Picks whenTrue or whenFalse from condition, with both arguments already evaluated by the
        /// time of the call.
        /// </summary>
        private static T _Conditional<T>(global::System.Boolean condition, T whenTrue, T whenFalse) { if (condition) { return whenTrue; } else { return whenFalse; } }
    }
}
