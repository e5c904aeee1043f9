namespace Elsavio.MessagePackSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Possession_PossessionObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer3;
        
        public Elsavio_Core_WebApi_Response_Possession_PossessionObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<byte>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<uint>>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<string>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Possession.PossessionObject objectTree) {
            packer.PackArrayHeader(6);
            this._serializer0.PackTo(packer, objectTree.Category);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer1.PackTo(packer, objectTree.Num);
            this._serializer1.PackTo(packer, objectTree.PossessingNum);
            this._serializer2.PackTo(packer, objectTree.Rarity);
            this._serializer3.PackTo(packer, objectTree.TextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.Possession.PossessionObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Possession.PossessionObject result = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
            result = new Elsavio.Core.WebApi.Response.Possession.PossessionObject();
            if (unpacker.IsArrayHeader) {
                int unpackerOffset0 = default(int);
                unpackerOffset0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<byte> nullable0 = default(System.Nullable<byte>);
                nullable0 = default(System.Nullable<byte>);
                System.Nullable<byte> tmp0 = default(System.Nullable<byte>);
                tmp0 = nullable0;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp1 = default(string);
                    tmp1 = "Byte Category";
                    tmp0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp1);
                }
                if (tmp0.HasValue) {
                    result.Category = tmp0.Value;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                nullable1 = default(System.Nullable<uint>);
                System.Nullable<uint> tmp2 = default(System.Nullable<uint>);
                tmp2 = nullable1;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp3 = default(string);
                    tmp3 = "UInt32 ID";
                    tmp2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp3);
                }
                if (tmp2.HasValue) {
                    result.ID = tmp2.Value;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                nullable2 = default(System.Nullable<uint>);
                System.Nullable<uint> tmp4 = default(System.Nullable<uint>);
                tmp4 = nullable2;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp5 = default(string);
                    tmp5 = "UInt32 Num";
                    tmp4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp5);
                }
                if (tmp4.HasValue) {
                    result.Num = tmp4.Value;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                nullable3 = default(System.Nullable<uint>);
                System.Nullable<uint> tmp6 = default(System.Nullable<uint>);
                tmp6 = nullable3;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp7 = default(string);
                    tmp7 = "UInt32 PossessingNum";
                    tmp6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp7);
                }
                if (tmp6.HasValue) {
                    result.PossessingNum = tmp6.Value;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
                nullable4 = default(System.Nullable<uint>);
                System.Nullable<uint> tmp8 = default(System.Nullable<uint>);
                tmp8 = nullable4;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp9 = default(string);
                    tmp9 = "System.Nullable`1[System.UInt32] Rarity";
                    tmp8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp9);
                }
                if (tmp8.HasValue) {
                    result.Rarity = tmp8;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                string nullable5 = default(string);
                nullable5 = default(string);
                string tmp10 = default(string);
                tmp10 = nullable5;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp11 = default(string);
                    tmp11 = "System.String TextKey";
                    tmp10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp11);
                }
                if ((tmp10 != null)) {
                    result.TextKey = tmp10;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
            }
            else {
                int memberName_ItemsCount = default(int);
                memberName_ItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberName_Index = 0; (memberName_Index < memberName_ItemsCount); memberName_Index = (memberName_Index + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string tmp12 = default(string);
                    tmp12 = default(string);
                    string tmp13 = default(string);
                    tmp13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), "MemberName");
                    tmp12 = tmp13;
                    if ((tmp12 != null)) {
                        memberName = tmp12;
                    }
                    else {
                        string tmp14 = default(string);
                        tmp14 = "MemberName";
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited(tmp14);
                    }
                    if ((memberName == "TextKey")) {
                        string nullable6 = default(string);
                        nullable6 = default(string);
                        string tmp15 = default(string);
                        tmp15 = nullable6;
                        string tmp16 = default(string);
                        tmp16 = "System.String TextKey";
                        tmp15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp16);
                        if ((tmp15 != null)) {
                            result.TextKey = tmp15;
                        }
                    }
                    else {
                        if ((memberName == "Rarity")) {
                            System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
                            nullable7 = default(System.Nullable<uint>);
                            System.Nullable<uint> tmp17 = default(System.Nullable<uint>);
                            tmp17 = nullable7;
                            string tmp18 = default(string);
                            tmp18 = "System.Nullable`1[System.UInt32] Rarity";
                            tmp17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp18);
                            if (tmp17.HasValue) {
                                result.Rarity = tmp17;
                            }
                        }
                        else {
                            if ((memberName == "PossessingNum")) {
                                System.Nullable<uint> nullable8 = default(System.Nullable<uint>);
                                nullable8 = default(System.Nullable<uint>);
                                System.Nullable<uint> tmp19 = default(System.Nullable<uint>);
                                tmp19 = nullable8;
                                string tmp20 = default(string);
                                tmp20 = "UInt32 PossessingNum";
                                tmp19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp20);
                                if (tmp19.HasValue) {
                                    result.PossessingNum = tmp19.Value;
                                }
                            }
                            else {
                                if ((memberName == "Num")) {
                                    System.Nullable<uint> nullable9 = default(System.Nullable<uint>);
                                    nullable9 = default(System.Nullable<uint>);
                                    System.Nullable<uint> tmp21 = default(System.Nullable<uint>);
                                    tmp21 = nullable9;
                                    string tmp22 = default(string);
                                    tmp22 = "UInt32 Num";
                                    tmp21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp22);
                                    if (tmp21.HasValue) {
                                        result.Num = tmp21.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "ID")) {
                                        System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
                                        nullable10 = default(System.Nullable<uint>);
                                        System.Nullable<uint> tmp23 = default(System.Nullable<uint>);
                                        tmp23 = nullable10;
                                        string tmp24 = default(string);
                                        tmp24 = "UInt32 ID";
                                        tmp23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp24);
                                        if (tmp23.HasValue) {
                                            result.ID = tmp23.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "Category")) {
                                            System.Nullable<byte> nullable11 = default(System.Nullable<byte>);
                                            nullable11 = default(System.Nullable<byte>);
                                            System.Nullable<byte> tmp25 = default(System.Nullable<byte>);
                                            tmp25 = nullable11;
                                            string tmp26 = default(string);
                                            tmp26 = "Byte Category";
                                            tmp25 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.PossessionObject), tmp26);
                                            if (tmp25.HasValue) {
                                                result.Category = tmp25.Value;
                                            }
                                        }
                                        else {
                                            unpacker.Skip();
                                        }
                                    }
                                }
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
