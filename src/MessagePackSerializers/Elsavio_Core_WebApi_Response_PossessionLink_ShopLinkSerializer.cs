namespace Elsavio.MessagePackSerializers{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PossessionLink_ShopLinkSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PossessionLink.ShopLink> {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer2;
        
        public Elsavio_Core_WebApi_Response_PossessionLink_ShopLinkSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<string>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PossessionLink.ShopLink objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.IsOpen);
            this._serializer1.PackTo(packer, objectTree.ShopID);
            this._serializer2.PackTo(packer, objectTree.ShopTextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.PossessionLink.ShopLink UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.PossessionLink.ShopLink result = default(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink);
            result = new Elsavio.Core.WebApi.Response.PossessionLink.ShopLink();
            if (unpacker.IsArrayHeader) {
                int memberIndex = 0;
                int unpacking_length = 0;
                unpacking_length = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> unpacked_member;
                unpacked_member = default(System.Nullable<bool>);
                if ((memberIndex < unpacking_length)) {
                    unpacked_member = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink), "Boolean IsOpen");
                }
                if (unpacked_member.HasValue) {
                    result.IsOpen = unpacked_member.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<uint> unpacked_member0;
                unpacked_member0 = default(System.Nullable<uint>);
                if ((memberIndex < unpacking_length)) {
                    unpacked_member0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink), "UInt32 ShopID");
                }
                if (unpacked_member0.HasValue) {
                    result.ShopID = unpacked_member0.Value;
                }
                memberIndex = (memberIndex + 1);
                string unpacked_member1;
                unpacked_member1 = null;
                if ((memberIndex < unpacking_length)) {
                    unpacked_member1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink), "System.String ShopTextKey");
                }
                if ((unpacked_member1 != null)) {
                    result.ShopTextKey = unpacked_member1;
                }
                memberIndex = (memberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName;
                    memberName = null;
                    string unpacked_member2;
                    unpacked_member2 = null;
                    unpacked_member2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink), "MemberName");
                    if ((unpacked_member2 != null)) {
                        memberName = unpacked_member2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "ShopTextKey")) {
                        string unpacked_member3;
                        unpacked_member3 = null;
                        unpacked_member3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink), "System.String ShopTextKey");
                        if ((unpacked_member3 != null)) {
                            result.ShopTextKey = unpacked_member3;
                        }
                    }
                    else {
                        if ((memberName == "ShopID")) {
                            System.Nullable<uint> unpacked_member4;
                            unpacked_member4 = default(System.Nullable<uint>);
                            unpacked_member4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink), "UInt32 ShopID");
                            if (unpacked_member4.HasValue) {
                                result.ShopID = unpacked_member4.Value;
                            }
                        }
                        else {
                            if ((memberName == "IsOpen")) {
                                System.Nullable<bool> unpacked_member5;
                                unpacked_member5 = default(System.Nullable<bool>);
                                unpacked_member5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink), "Boolean IsOpen");
                                if (unpacked_member5.HasValue) {
                                    result.IsOpen = unpacked_member5.Value;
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
