namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    /// MsgPack serialization/deserialization helpers for  Elsavio.Core.WebApi.Response.Master.HelpContent.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Master_HelpContentSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.HelpContent> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Master_HelpContentSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            _serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            _serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.HelpContent objectTree) {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.BodyTextKey);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer1.PackTo(packer, objectTree.OrderPriority);
            this._serializer0.PackTo(packer, objectTree.TitleTextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.Master.HelpContent UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Master.HelpContent result = default(Elsavio.Core.WebApi.Response.Master.HelpContent);
            result = new Elsavio.Core.WebApi.Response.Master.HelpContent();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int nullableMember3_0 = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string member1_0 = default(string);
                member1_0 = null;
                if ((nullableMember3_0 < itemsCount)) {
                    member1_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "System.String BodyTextKey");
                }
                if ((member1_0 != null)) {
                    result.BodyTextKey = member1_0;
                }
                nullableMember3_0 = (nullableMember3_0 + 1);
                System.Nullable<uint> member2_1 = default(System.Nullable<uint>);
                member2_1 = new System.Nullable<uint>();
                System.Nullable<uint> nullable_0 = default(System.Nullable<uint>);
                nullable_0 = member2_1;
                if ((nullableMember3_0 < itemsCount)) {
                    nullable_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "UInt32 ID");
                }
                if (nullable_0.HasValue) {
                    result.ID = nullable_0.Value;
                }
                nullableMember3_0 = (nullableMember3_0 + 1);
                System.Nullable<uint> member4_0 = default(System.Nullable<uint>);
                member4_0 = new System.Nullable<uint>();
                System.Nullable<uint> nullable_1 = default(System.Nullable<uint>);
                nullable_1 = member4_0;
                if ((nullableMember3_0 < itemsCount)) {
                    nullable_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "UInt32 OrderPriority");
                }
                if (nullable_1.HasValue) {
                    result.OrderPriority = nullable_1.Value;
                }
                nullableMember3_0 = (nullableMember3_0 + 1);
                string member13_0 = default(string);
                member13_0 = null;
                if ((nullableMember3_0 < itemsCount)) {
                    member13_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "System.String TitleTextKey");
                }
                if ((member13_0 != null)) {
                    result.TitleTextKey = member13_0;
                }
                nullableMember3_0 = (nullableMember3_0 + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < itemsCount0); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string nullable_2 = default(string);
                    nullable_2 = null;
                    nullable_2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "MemberName");
                    if ((nullable_2 != null)) {
                        memberName = nullable_2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "TitleTextKey")) {
                        string member13_2 = default(string);
                        member13_2 = null;
                        member13_2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "System.String TitleTextKey");
                        if ((member13_2 != null)) {
                            result.TitleTextKey = member13_2;
                        }
                    }
                    else {
                        if ((memberName == "OrderPriority")) {
                            System.Nullable<uint> member4_2 = default(System.Nullable<uint>);
                            member4_2 = new System.Nullable<uint>();
                            System.Nullable<uint> nullable_3 = default(System.Nullable<uint>);
                            nullable_3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "UInt32 OrderPriority");
                            if (nullable_3.HasValue) {
                                result.OrderPriority = nullable_3.Value;
                            }
                        }
                        else {
                            if ((memberName == "ID")) {
                                System.Nullable<uint> member2_2 = default(System.Nullable<uint>);
                                member2_2 = new System.Nullable<uint>();
                                System.Nullable<uint> nullable_4 = default(System.Nullable<uint>);
                                nullable_4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "UInt32 ID");
                                if (nullable_4.HasValue) {
                                    result.ID = nullable_4.Value;
                                }
                            }
                            else {
                                if ((memberName == "BodyTextKey")) {
                                    string member1_2 = default(string);
                                    member1_2 = null;
                                    member1_2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpContent), "System.String BodyTextKey");
                                    if ((member1_2 != null)) {
                                        result.BodyTextKey = member1_2;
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
