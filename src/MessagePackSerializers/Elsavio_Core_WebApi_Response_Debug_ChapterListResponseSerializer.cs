#pragma warning disable 162, 219, 414


#pragma warning restore 162, 219, 414

namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Debug_ChapterListResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Debug.ChapterListResponse>
    {
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Debug.ChapterResponse[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Debug_ChapterListResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Debug.ChapterResponse[]>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Debug.ChapterListResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Chapters);
        }
        
        protected override Elsavio.Core.WebApi.Response.Debug.ChapterListResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Debug.ChapterListResponse result = default(Elsavio.Core.WebApi.Response.Debug.ChapterListResponse);
            result = new Elsavio.Core.WebApi.Response.Debug.ChapterListResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackingIndex = 0;
                int unpacking_length = 0;
                unpacking_length = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Debug.ChapterResponse[] nullable0 = null;
                if ((unpackingIndex < unpacking_length))
                {
                    if ((!unpacker.Read()))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((!unpacker.IsArrayHeader 
                                && !unpacker.IsMapHeader)))
                    {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker0);
                        }
                        finally
                        {
                            if ((subtreeUnpacker0 != null))
                            {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null))
                {
                    result.Chapters = nullable0;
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
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.ChapterListResponse), "MemberName");
                    if ((nullable2 != null))
                    {
                        name = nullable2;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "Chapters"))
                    {
                        Elsavio.Core.WebApi.Response.Debug.ChapterResponse[] nullable3 = null;
                        if ((!unpacker.Read()))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((!unpacker.IsArrayHeader 
                                    && !unpacker.IsMapHeader)))
                        {
                            nullable3 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = null;
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try
                            {
                                nullable3 = this._serializer0.UnpackFrom(subtreeUnpacker1);
                            }
                            finally
                            {
                                if ((subtreeUnpacker1 != null))
                                {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable3 != null))
                        {
                            result.Chapters = nullable3;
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
