namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Expedition_ExpeditionSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.Expedition> {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Expedition_ExpeditionSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<byte>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Expedition.Expedition objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.AutomaticRecovery);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer2.PackTo(packer, objectTree.Level);
        }
        
        protected override Elsavio.Core.WebApi.Response.Expedition.Expedition UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Expedition.Expedition result = default(Elsavio.Core.WebApi.Response.Expedition.Expedition);
            result = new Elsavio.Core.WebApi.Response.Expedition.Expedition();
            if (unpacker.IsArrayHeader) {
                int nullCount0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> tempNullable0 = default(System.Nullable<bool>);
                tempNullable0 = null;
                System.Nullable<bool> unpacked0 = default(System.Nullable<bool>);
                unpacked0 = tempNullable0;
                if ((nullCount0 < itemsCount0)) {
                    unpacked0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.Expedition), "Boolean AutomaticRecovery");
                }
                if (unpacked0.HasValue) {
                    result.AutomaticRecovery = unpacked0.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<uint> tempNullable1 = default(System.Nullable<uint>);
                tempNullable1 = null;
                System.Nullable<uint> unpacked1 = default(System.Nullable<uint>);
                unpacked1 = tempNullable1;
                if ((nullCount0 < itemsCount0)) {
                    unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.Expedition), "UInt32 ID");
                }
                if (unpacked1.HasValue) {
                    result.ID = unpacked1.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<byte> tempNullable2 = default(System.Nullable<byte>);
                tempNullable2 = null;
                System.Nullable<byte> unpacked2 = default(System.Nullable<byte>);
                unpacked2 = tempNullable2;
                if ((nullCount0 < itemsCount0)) {
                    unpacked2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.Expedition), "Byte Level");
                }
                if (unpacked2.HasValue) {
                    result.Level = unpacked2.Value;
                }
                nullCount0 = (nullCount0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string tempNullable3 = default(string);
                    tempNullable3 = null;
                    tempNullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.Expedition), "MemberName");
                    if ((tempNullable3 != null)) {
                        memberName0 = tempNullable3;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "Level")) {
                        System.Nullable<byte> nullable0 = default(System.Nullable<byte>);
                        nullable0 = null;
                        System.Nullable<byte> unpacked3 = default(System.Nullable<byte>);
                        unpacked3 = nullable0;
                        unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.Expedition), "Byte Level");
                        if (unpacked3.HasValue) {
                            result.Level = unpacked3.Value;
                        }
                    }
                    else {
                        if ((memberName0 == "ID")) {
                            System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                            nullable1 = null;
                            System.Nullable<uint> unpacked4 = default(System.Nullable<uint>);
                            unpacked4 = nullable1;
                            unpacked4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.Expedition), "UInt32 ID");
                            if (unpacked4.HasValue) {
                                result.ID = unpacked4.Value;
                            }
                        }
                        else {
                            if ((memberName0 == "AutomaticRecovery")) {
                                System.Nullable<bool> nullable2 = default(System.Nullable<bool>);
                                nullable2 = null;
                                System.Nullable<bool> unpacked5 = default(System.Nullable<bool>);
                                unpacked5 = nullable2;
                                unpacked5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.Expedition), "Boolean AutomaticRecovery");
                                if (unpacked5.HasValue) {
                                    result.AutomaticRecovery = unpacked5.Value;
                                }
                            }
                            else {
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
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
