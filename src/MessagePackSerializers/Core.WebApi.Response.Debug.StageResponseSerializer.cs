namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Debug_StageResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Debug.StageResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Debug_StageResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Debug.StageResponse objectTree) {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.StageID);
            this._serializer0.PackTo(packer, objectTree.StageNo);
        }
        
        protected override Elsavio.Core.WebApi.Response.Debug.StageResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Debug.StageResponse result = default(Elsavio.Core.WebApi.Response.Debug.StageResponse);
            result = new Elsavio.Core.WebApi.Response.Debug.StageResponse();
            if (unpacker.IsArrayHeader) {
                int memberIndex = default(int);
                memberIndex = 0;
                int nullableUnpacked = default(int);
                nullableUnpacked = 0;
                nullableUnpacked = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = new System.Nullable<uint>();
                System.Nullable<uint> unpacked0 = default(System.Nullable<uint>);
                unpacked0 = nullable0;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.StageResponse), "UInt32 StageID");
                }
                if (unpacked0.HasValue) {
                    result.StageID = unpacked0.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                nullable1 = new System.Nullable<uint>();
                System.Nullable<uint> unpacked1 = default(System.Nullable<uint>);
                unpacked1 = nullable1;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.StageResponse), "UInt32 StageNo");
                }
                if (unpacked1.HasValue) {
                    result.StageNo = unpacked1.Value;
                }
                memberIndex = (memberIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string name = default(string);
                    name = null;
                    string unpacked2 = default(string);
                    unpacked2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.StageResponse), "MemberName");
                    if ((unpacked2 != null)) {
                        name = unpacked2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "StageNo")) {
                        System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                        nullable2 = new System.Nullable<uint>();
                        System.Nullable<uint> unpacked3 = default(System.Nullable<uint>);
                        unpacked3 = nullable2;
                        unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.StageResponse), "UInt32 StageNo");
                        if (unpacked3.HasValue) {
                            result.StageNo = unpacked3.Value;
                        }
                    }
                    else {
                        if ((name == "StageID")) {
                            System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                            nullable3 = new System.Nullable<uint>();
                            System.Nullable<uint> unpacked4 = default(System.Nullable<uint>);
                            unpacked4 = nullable3;
                            unpacked4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.StageResponse), "UInt32 StageID");
                            if (unpacked4.HasValue) {
                                result.StageID = unpacked4.Value;
                            }
                        }
                        else {
                            unpacker.Skip();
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
