namespace Elsavio.MessagePackSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_PresentBox_PresentBoxSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PresentBox.PresentBox> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<string[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer3;
        
        public Elsavio_Core_WebApi_Response_PresentBox_PresentBoxSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PresentBox.PresentBox objectTree) {
            packer.PackArrayHeader(7);
            this._serializer0.PackTo(packer, objectTree.BodyTextID);
            this._serializer1.PackTo(packer, objectTree.BodyTextParams);
            this._serializer2.PackTo(packer, objectTree.CreatedAt);
            this._serializer2.PackTo(packer, objectTree.ID);
            this._serializer3.PackTo(packer, objectTree.PossessionObjects);
            this._serializer0.PackTo(packer, objectTree.TitleTextID);
            this._serializer1.PackTo(packer, objectTree.TitleTextParams);
        }
        
        protected override Elsavio.Core.WebApi.Response.PresentBox.PresentBox UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.PresentBox.PresentBox result = default(Elsavio.Core.WebApi.Response.PresentBox.PresentBox);
            result = new Elsavio.Core.WebApi.Response.PresentBox.PresentBox();
            if (unpacker.IsArrayHeader) {
                int unpackerOffset0 = default(int);
                unpackerOffset0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable0 = default(string);
                nullable0 = default(string);
                string tmp0 = default(string);
                tmp0 = nullable0;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp1 = default(string);
                    tmp1 = "System.String BodyTextID";
                    tmp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp1);
                }
                if ((tmp0 != null)) {
                    result.BodyTextID = tmp0;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                string[] nullable1 = default(string[]);
                nullable1 = default(string[]);
                string[] tmp2 = default(string[]);
                tmp2 = nullable1;
                if ((unpackerOffset0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tmp2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                            tmp2 = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                    }
                }
                if ((tmp2 != null)) {
                    result.BodyTextParams = tmp2;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                nullable2 = default(System.Nullable<uint>);
                System.Nullable<uint> tmp3 = default(System.Nullable<uint>);
                tmp3 = nullable2;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp4 = default(string);
                    tmp4 = "UInt32 CreatedAt";
                    tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp4);
                }
                if (tmp3.HasValue) {
                    result.CreatedAt = tmp3.Value;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                nullable3 = default(System.Nullable<uint>);
                System.Nullable<uint> tmp5 = default(System.Nullable<uint>);
                tmp5 = nullable3;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp6 = default(string);
                    tmp6 = "UInt32 ID";
                    tmp5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp6);
                }
                if (tmp5.HasValue) {
                    result.ID = tmp5.Value;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                nullable4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp7 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                tmp7 = nullable4;
                if ((unpackerOffset0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tmp7 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                            tmp7 = this._serializer3.UnpackFrom(subTreeUnpacker);
                        }
                    }
                }
                if ((tmp7 != null)) {
                    result.PossessionObjects = tmp7;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                string nullable5 = default(string);
                nullable5 = default(string);
                string tmp8 = default(string);
                tmp8 = nullable5;
                if ((unpackerOffset0 < itemsCount0)) {
                    string tmp9 = default(string);
                    tmp9 = "System.String TitleTextID";
                    tmp8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp9);
                }
                if ((tmp8 != null)) {
                    result.TitleTextID = tmp8;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
                string[] nullable6 = default(string[]);
                nullable6 = default(string[]);
                string[] tmp10 = default(string[]);
                tmp10 = nullable6;
                if ((unpackerOffset0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tmp10 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                            tmp10 = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                    }
                }
                if ((tmp10 != null)) {
                    result.TitleTextParams = tmp10;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
            }
            else {
                int memberName_ItemsCount = default(int);
                memberName_ItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberName_Index = 0; (memberName_Index < memberName_ItemsCount); memberName_Index = (memberName_Index + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string tmp11 = default(string);
                    tmp11 = default(string);
                    string tmp12 = default(string);
                    tmp12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), "MemberName");
                    tmp11 = tmp12;
                    if ((tmp11 != null)) {
                        memberName = tmp11;
                    }
                    else {
                        string tmp13 = default(string);
                        tmp13 = "MemberName";
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited(tmp13);
                    }
                    if ((memberName == "TitleTextParams")) {
                        string[] nullable7 = default(string[]);
                        nullable7 = default(string[]);
                        string[] tmp14 = default(string[]);
                        tmp14 = nullable7;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberName_Index);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            tmp14 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                                tmp14 = this._serializer1.UnpackFrom(subTreeUnpacker);
                            }
                        }
                        if ((tmp14 != null)) {
                            result.TitleTextParams = tmp14;
                        }
                    }
                    else {
                        if ((memberName == "TitleTextID")) {
                            string nullable8 = default(string);
                            nullable8 = default(string);
                            string tmp15 = default(string);
                            tmp15 = nullable8;
                            string tmp16 = default(string);
                            tmp16 = "System.String TitleTextID";
                            tmp15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp16);
                            if ((tmp15 != null)) {
                                result.TitleTextID = tmp15;
                            }
                        }
                        else {
                            if ((memberName == "PossessionObjects")) {
                                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable9 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                nullable9 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp17 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                tmp17 = nullable9;
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberName_Index);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    tmp17 = this._serializer3.UnpackFrom(unpacker);
                                }
                                else {
                                    using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                                        tmp17 = this._serializer3.UnpackFrom(subTreeUnpacker);
                                    }
                                }
                                if ((tmp17 != null)) {
                                    result.PossessionObjects = tmp17;
                                }
                            }
                            else {
                                if ((memberName == "ID")) {
                                    System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
                                    nullable10 = default(System.Nullable<uint>);
                                    System.Nullable<uint> tmp18 = default(System.Nullable<uint>);
                                    tmp18 = nullable10;
                                    string tmp19 = default(string);
                                    tmp19 = "UInt32 ID";
                                    tmp18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp19);
                                    if (tmp18.HasValue) {
                                        result.ID = tmp18.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "CreatedAt")) {
                                        System.Nullable<uint> nullable11 = default(System.Nullable<uint>);
                                        nullable11 = default(System.Nullable<uint>);
                                        System.Nullable<uint> tmp20 = default(System.Nullable<uint>);
                                        tmp20 = nullable11;
                                        string tmp21 = default(string);
                                        tmp21 = "UInt32 CreatedAt";
                                        tmp20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp21);
                                        if (tmp20.HasValue) {
                                            result.CreatedAt = tmp20.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "BodyTextParams")) {
                                            string[] nullable12 = default(string[]);
                                            nullable12 = default(string[]);
                                            string[] tmp22 = default(string[]);
                                            tmp22 = nullable12;
                                            if ((unpacker.Read() == false)) {
                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberName_Index);
                                            }
                                            if (((unpacker.IsArrayHeader == false) 
                                                        && (unpacker.IsMapHeader == false))) {
                                                tmp22 = this._serializer1.UnpackFrom(unpacker);
                                            }
                                            else {
                                                using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                                                    tmp22 = this._serializer1.UnpackFrom(subTreeUnpacker);
                                                }
                                            }
                                            if ((tmp22 != null)) {
                                                result.BodyTextParams = tmp22;
                                            }
                                        }
                                        else {
                                            if ((memberName == "BodyTextID")) {
                                                string nullable13 = default(string);
                                                nullable13 = default(string);
                                                string tmp23 = default(string);
                                                tmp23 = nullable13;
                                                string tmp24 = default(string);
                                                tmp24 = "System.String BodyTextID";
                                                tmp23 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.PresentBox), tmp24);
                                                if ((tmp23 != null)) {
                                                    result.BodyTextID = tmp23;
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
