#pragma warning disable 162, 219, 414


#pragma warning restore 162, 219, 414

namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Debug_ChapterResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Debug.ChapterResponse>
    {
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[]> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Debug_ChapterResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Debug.ChapterResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.ChapterNo);
            this._serializer1.PackTo(packer, objectTree.Episodes);
        }
        
        protected override Elsavio.Core.WebApi.Response.Debug.ChapterResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Debug.ChapterResponse result = default(Elsavio.Core.WebApi.Response.Debug.ChapterResponse);
            result = new Elsavio.Core.WebApi.Response.Debug.ChapterResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackingIndex = 0;
                int unpacking_length = 0;
                unpacking_length = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = null;
                if ((unpackingIndex < unpacking_length))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.ChapterResponse), "UInt32 ChapterNo");
                }
                if ((nullable0 != null))
                {
                    result.ChapterNo = ((uint)(nullable0));
                }
                unpackingIndex = (unpackingIndex + 1);
                Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[] nullable1 = null;
                if ((unpackingIndex < unpacking_length))
                {
                    if ((!unpacker.Read()))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((!unpacker.IsArrayHeader 
                                && !unpacker.IsMapHeader)))
                    {
                        nullable1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker0);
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
                if ((nullable1 != null))
                {
                    result.Episodes = nullable1;
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else
            {
                int nullable2 = 0;
                nullable2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nullable2); i = (i + 1))
                {
                    string name = default(string);
                    string nullable3 = null;
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.ChapterResponse), "MemberName");
                    if ((nullable3 != null))
                    {
                        name = nullable3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "Episodes"))
                    {
                        Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[] nullable4 = null;
                        if ((!unpacker.Read()))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((!unpacker.IsArrayHeader 
                                    && !unpacker.IsMapHeader)))
                        {
                            nullable4 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = null;
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try
                            {
                                nullable4 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                            }
                            finally
                            {
                                if ((subtreeUnpacker1 != null))
                                {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable4 != null))
                        {
                            result.Episodes = nullable4;
                        }
                    }
                    else
                    {
                        if ((name == "ChapterNo"))
                        {
                            System.Nullable<uint> nullable5 = default(System.Nullable<uint>);
                            nullable5 = null;
                            nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.ChapterResponse), "UInt32 ChapterNo");
                            if ((nullable5 != null))
                            {
                                result.ChapterNo = ((uint)(nullable5));
                            }
                        }
                        else
                        {
                            unpacker.Skip();
                        }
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
