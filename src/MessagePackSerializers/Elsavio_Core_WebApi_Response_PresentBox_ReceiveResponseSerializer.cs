namespace Elsavio.MessagePackSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_PresentBox_ReceiveResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PresentBox.ReceiveResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_PresentBox_ReceiveResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PresentBox.ReceiveResponse objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.ReceivingPresentBoxes);
        }
        
        protected override Elsavio.Core.WebApi.Response.PresentBox.ReceiveResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.PresentBox.ReceiveResponse result = default(Elsavio.Core.WebApi.Response.PresentBox.ReceiveResponse);
            result = new Elsavio.Core.WebApi.Response.PresentBox.ReceiveResponse();
            if (unpacker.IsArrayHeader) {
                int unpackerOffset0 = default(int);
                unpackerOffset0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.PresentBox.PresentBox[] nullable0 = default(Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]);
                nullable0 = default(Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]);
                Elsavio.Core.WebApi.Response.PresentBox.PresentBox[] tmp0 = default(Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]);
                tmp0 = nullable0;
                if ((unpackerOffset0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tmp0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                            tmp0 = this._serializer0.UnpackFrom(subTreeUnpacker);
                        }
                    }
                }
                if ((tmp0 != null)) {
                    result.ReceivingPresentBoxes = tmp0;
                }
                unpackerOffset0 = (unpackerOffset0 + 1);
            }
            else {
                int memberName_ItemsCount = default(int);
                memberName_ItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberName_Index = 0; (memberName_Index < memberName_ItemsCount); memberName_Index = (memberName_Index + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string tmp1 = default(string);
                    tmp1 = default(string);
                    string tmp2 = default(string);
                    tmp2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PresentBox.ReceiveResponse), "MemberName");
                    tmp1 = tmp2;
                    if ((tmp1 != null)) {
                        memberName = tmp1;
                    }
                    else {
                        string tmp3 = default(string);
                        tmp3 = "MemberName";
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited(tmp3);
                    }
                    if ((memberName == "ReceivingPresentBoxes")) {
                        Elsavio.Core.WebApi.Response.PresentBox.PresentBox[] nullable1 = default(Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]);
                        nullable1 = default(Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]);
                        Elsavio.Core.WebApi.Response.PresentBox.PresentBox[] tmp4 = default(Elsavio.Core.WebApi.Response.PresentBox.PresentBox[]);
                        tmp4 = nullable1;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberName_Index);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            tmp4 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree()) {
                                tmp4 = this._serializer0.UnpackFrom(subTreeUnpacker);
                            }
                        }
                        if ((tmp4 != null)) {
                            result.ReceivingPresentBoxes = tmp4;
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
