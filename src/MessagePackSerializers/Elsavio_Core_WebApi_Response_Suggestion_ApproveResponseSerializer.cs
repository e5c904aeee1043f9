namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Suggestion_ApproveResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Suggestion.ApproveResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Suggestion.Suggestion> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Suggestion_ApproveResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Suggestion.Suggestion>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Suggestion.ApproveResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Suggestion);
        }
        
        protected override Elsavio.Core.WebApi.Response.Suggestion.ApproveResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Suggestion.ApproveResponse result = default(Elsavio.Core.WebApi.Response.Suggestion.ApproveResponse);
            result = new Elsavio.Core.WebApi.Response.Suggestion.ApproveResponse();
            if (unpacker.IsArrayHeader) {
                int l_i = 0;
                int l_count = 0;
                l_count = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Suggestion.Suggestion l_tmp0 = default(Elsavio.Core.WebApi.Response.Suggestion.Suggestion);
                l_tmp0 = null;
                if ((l_i < l_count)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        l_tmp0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker l_disposable0 = null;
                        l_disposable0 = unpacker.ReadSubtree();
                        try {
                            l_tmp0 = this._serializer0.UnpackFrom(l_disposable0);
                        }
                        finally {
                            if ((l_disposable0 != null)) {
                                l_disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((l_tmp0 != null)) {
                    result.Suggestion = l_tmp0;
                }
                l_i = (l_i + 1);
            }
            else {
                int l_count0 = 0;
                l_count0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int l_i0 = 0; (l_i0 < l_count0); l_i0 = (l_i0 + 1)) {
                    string l_key = default(string);
                    l_key = null;
                    string l_tmp0 = default(string);
                    l_tmp0 = null;
                    l_tmp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Suggestion.ApproveResponse), "MemberName");
                    if ((l_tmp0 != null)) {
                        l_key = l_tmp0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((l_key == "Suggestion")) {
                        Elsavio.Core.WebApi.Response.Suggestion.Suggestion l_tmp1 = default(Elsavio.Core.WebApi.Response.Suggestion.Suggestion);
                        l_tmp1 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(l_i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            l_tmp1 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker l_disposable1 = null;
                            l_disposable1 = unpacker.ReadSubtree();
                            try {
                                l_tmp1 = this._serializer0.UnpackFrom(l_disposable1);
                            }
                            finally {
                                if ((l_disposable1 != null)) {
                                    l_disposable1.Dispose();
                                }
                            }
                        }
                        if ((l_tmp1 != null)) {
                            result.Suggestion = l_tmp1;
                        }
                    }
                    else {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
    }
}
