namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Expedition_ExpeditionErrorSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.ExpeditionError> {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Expedition_ExpeditionErrorSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Expedition.ExpeditionError objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.CannotReset);
        }
        
        protected override Elsavio.Core.WebApi.Response.Expedition.ExpeditionError UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Expedition.ExpeditionError result = default(Elsavio.Core.WebApi.Response.Expedition.ExpeditionError);
            result = new Elsavio.Core.WebApi.Response.Expedition.ExpeditionError();
            if (unpacker.IsArrayHeader) {
                int nullCount0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> tempNullable0 = default(System.Nullable<bool>);
                tempNullable0 = null;
                System.Nullable<bool> unpacked0 = default(System.Nullable<bool>);
                unpacked0 = tempNullable0;
                if ((nullCount0 < itemsCount0)) {
                    unpacked0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.ExpeditionError), "Boolean CannotReset");
                }
                if (unpacked0.HasValue) {
                    result.CannotReset = unpacked0.Value;
                }
                nullCount0 = (nullCount0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string tempNullable1 = default(string);
                    tempNullable1 = null;
                    tempNullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.ExpeditionError), "MemberName");
                    if ((tempNullable1 != null)) {
                        memberName0 = tempNullable1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "CannotReset")) {
                        System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
                        nullable0 = null;
                        System.Nullable<bool> unpacked1 = default(System.Nullable<bool>);
                        unpacked1 = nullable0;
                        unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.ExpeditionError), "Boolean CannotReset");
                        if (unpacked1.HasValue) {
                            result.CannotReset = unpacked1.Value;
                        }
                    }
                    else {
                        unpacker.Skip();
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
