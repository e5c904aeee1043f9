namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    /// Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse Serializer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_FrameWork_CheckSpeedResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        public Elsavio_Core_WebApi_Response_FrameWork_CheckSpeedResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Success);
        }
        
        protected override Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse result = default(Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse);
            result = new Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackerItemsCount = default(int);
                int unpackerDataCount = default(int);
                unpackerDataCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
                nullable0 = new System.Nullable<bool>();
                if ((unpackerItemsCount < unpackerDataCount))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse), "Boolean Success");
                }
                if (nullable0.HasValue)
                {
                    result.Success = nullable0.Value;
                }
                unpackerItemsCount = (unpackerItemsCount + 1);
            }
            else
            {
                int unpackerDataCount1 = default(int);
                unpackerDataCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackerDataCount1); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string unnullableMemberName = default(string);
                    unnullableMemberName = null;
                    unnullableMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse), "MemberName");
                    if ((unnullableMemberName != null))
                    {
                        memberName = unnullableMemberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "Success"))
                    {
                        System.Nullable<bool> nullable1 = default(System.Nullable<bool>);
                        nullable1 = new System.Nullable<bool>();
                        nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.FrameWork.CheckSpeedResponse), "Boolean Success");
                        if (nullable1.HasValue)
                        {
                            result.Success = nullable1.Value;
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
            if (condition)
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
