/*
 * Converts a PlayerVipLevel to and from MessagePack, always writing it as the array [Exp, Level].
 * On reading, it accepts that positional array or a map from member names to values. The uint and
 * ushort serializers cached by the constructor are used only for packing, and unpacking uses the
 * UnpackHelpers methods. The result starts as a new PlayerVipLevel, and only members present with
 * non-nil values are overwritten.
 */
namespace Elsavio.MessagePackSerializers
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_PlayerVipLevelSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel>
    {
        /// <summary>
        /// Packs Exp.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        /// <summary>
        /// Packs Level.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;

        public Elsavio_Core_WebApi_Response_Master_PlayerVipLevelSerializer(global::MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel objectTree)
        {
            // A count of 2 tells array readers that Exp is at index 0 and Level is at index 1. The
            // writes below must keep that order, because the array branch of UnpackFromCore relies
            // on it.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Exp);
            this._serializer1.PackTo(packer, objectTree.Level);
        }

        protected override global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel result = default(global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel);
            result = new global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = default(int);
                int i = default(int);
                // itemsCount0 comes from the array header. A field whose index is not below it is
                // never read and keeps its default, so an empty array returns an unchanged new
                // object.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = (global::System.Nullable<uint>)new global::System.Nullable<uint>();
                nullable0 = default(global::System.Nullable<uint>);
                if ((i < itemsCount0))
                {
                    // Exp is read as a nullable uint, so nil leaves it unset instead of throwing.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel), "UInt32 Exp");
                }

                if (nullable0.HasValue)
                {
                    result.Exp = (uint)nullable0.Value;
                }

                // i is raised after every slot, read or not, so it equals the next field's index.
                i = (i + 1);
                global::System.Nullable<ushort> nullable1 = (global::System.Nullable<ushort>)new global::System.Nullable<ushort>();
                nullable1 = default(global::System.Nullable<ushort>);
                if ((i < itemsCount0))
                {
                    // Level, at index 1, is read as a nullable UInt16 to match the ushort written
                    // by the packer.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel), "UInt16 Level");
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
                // For a map header, itemsCount1 is the number of pairs. Each loop pass reads one
                // key and then exactly one value, so the next pass starts on a key.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i1 = 0; (i1 < itemsCount1); i1 = (i1 + 1))
                {
                    string nullable6 = default(string);
                    nullable6 = null;
                    string nullable7 = default(string);
                    nullable7 = null;
                    // A nil key is rejected with an exception, and any other key must be read as a
                    // string.
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel), "MemberName");
                    if ((nullable7 != null))
                    {
                        nullable6 = ((string)(nullable7));
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The name comparison is ordinal and case-sensitive. Duplicate keys overwrite
                    // one another, so the last one wins.
                    if ((nullable6 == "Level"))
                    {
                        global::System.Nullable<ushort> nullable8 = (global::System.Nullable<ushort>)new global::System.Nullable<ushort>();
                        nullable8 = default(global::System.Nullable<ushort>);
                        nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel), "UInt16 Level");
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
                            nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel), "UInt32 Exp");
                            if (nullable9.HasValue)
                            {
                                result.Exp = ((uint)(nullable9.Value));
                            }

                        }
                        else
                        {
                            // Values under names other than Level and Exp are skipped, so the loop
                            // can continue with the next pair.
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns whenTrue if condition is true and whenFalse otherwise. Both values are computed
        /// before it is called.
        /// </summary>
        private static T _Conditional<T>(global::System.Boolean condition, T whenTrue, T whenFalse) { if (condition) { return whenTrue; } else { return whenFalse; } }
    }
}
