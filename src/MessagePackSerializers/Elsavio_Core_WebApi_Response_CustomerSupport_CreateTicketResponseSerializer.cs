#pragma warning disable 162, 219, 414


#pragma warning restore 162, 219, 414

namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_CustomerSupport_CreateTicketResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse>
    {
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        public Elsavio_Core_WebApi_Response_CustomerSupport_CreateTicketResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Success);
        }
        
        protected override Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse result = default(Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse);
            result = new Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackingIndex = 0;
                int unpacking_length = 0;
                unpacking_length = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
                nullable0 = null;
                if ((unpackingIndex < unpacking_length))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse), "Boolean Success");
                }
                if ((nullable0 != null))
                {
                    result.Success = ((bool)(nullable0));
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else
            {
                int nullable1 = 0;
                nullable1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nullable1); i = (i + 1))
                {
                    string name = default(string);
                    string nullable2 = null;
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse), "MemberName");
                    if ((nullable2 != null))
                    {
                        name = nullable2;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "Success"))
                    {
                        System.Nullable<bool> nullable3 = default(System.Nullable<bool>);
                        nullable3 = null;
                        nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.CustomerSupport.CreateTicketResponse), "Boolean Success");
                        if ((nullable3 != null))
                        {
                            result.Success = ((bool)(nullable3));
                        }
                    }
                    else
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if ((condition == true))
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
