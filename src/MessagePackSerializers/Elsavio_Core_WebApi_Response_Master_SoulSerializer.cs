namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Elsavio_Core_WebApi_Response_Master_SoulSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.Soul>
    {
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;

        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;

        public Elsavio_Core_WebApi_Response_Master_SoulSerializer(MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
        }

        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.Soul objectTree)
        {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.CharacterID);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer0.PackTo(packer, objectTree.Rarity);
            this._serializer1.PackTo(packer, objectTree.TextKey);
        }

        protected override Elsavio.Core.WebApi.Response.Master.Soul UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Master.Soul result = default(Elsavio.Core.WebApi.Response.Master.Soul);
            result = new Elsavio.Core.WebApi.Response.Master.Soul();
            if (unpacker.IsArrayHeader)
            {
                int unpacking_0 = 0;
                int unpacking_1 = 0;
                unpacking_1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                uint? nullable_0 = default(System.Nullable<uint>);
                nullable_0 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "UInt32 CharacterID");
                }
                if (nullable_0.HasValue) {
                    result.CharacterID = nullable_0.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                uint? nullable_1 = default(System.Nullable<uint>);
                nullable_1 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "UInt32 ID");
                }
                if (nullable_1.HasValue) {
                    result.ID = nullable_1.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                uint? nullable_2 = default(System.Nullable<uint>);
                nullable_2 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "UInt32 Rarity");
                }
                if (nullable_2.HasValue) {
                    result.Rarity = nullable_2.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                string nullable_3 = default(string);
                nullable_3 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "System.String TextKey");
                }
                if ((nullable_3 != null))
                {
                    result.TextKey = nullable_3;
                }
                unpacking_0 = (unpacking_0 + 1);
            }
            else
            {
                int unpacking_2 = 0;
                unpacking_2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking_3 = 0; (unpacking_3 < unpacking_2); unpacking_3 = (unpacking_3 + 1))
                {
                    string unpacking_4 = default(string);
                    unpacking_4 = null;
                    string unpacking_5 = default(string);
                    unpacking_5 = null;
                    unpacking_5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "MemberName");
                    if ((unpacking_5 != null))
                    {
                        unpacking_4 = unpacking_5;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpacking_4 == "TextKey"))
                    {
                        string nullable_4 = default(string);
                        nullable_4 = null;
                        nullable_4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "System.String TextKey");
                        if ((nullable_4 != null))
                        {
                            result.TextKey = nullable_4;
                        }
                    }
                    else
                    {
                        if ((unpacking_4 == "Rarity"))
                        {
                            uint? nullable_5 = default(System.Nullable<uint>);
                            nullable_5 = null;
                            nullable_5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "UInt32 Rarity");
                            if (nullable_5.HasValue) {
                                result.Rarity = nullable_5.Value;
                            }
                        }
                        else
                        {
                            if ((unpacking_4 == "ID"))
                            {
                                uint? nullable_6 = default(System.Nullable<uint>);
                                nullable_6 = null;
                                nullable_6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "UInt32 ID");
                                if (nullable_6.HasValue) {
                                    result.ID = nullable_6.Value;
                                }
                            }
                            else
                            {
                                if ((unpacking_4 == "CharacterID"))
                                {
                                    uint? nullable_7 = default(System.Nullable<uint>);
                                    nullable_7 = null;
                                    nullable_7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Soul), "UInt32 CharacterID");
                                    if (nullable_7.HasValue) {
                                        result.CharacterID = nullable_7.Value;
                                    }
                                }
                                else
                                {
                                    unpacker.Skip();
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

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
