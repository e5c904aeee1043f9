namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    /// Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse Serializer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Gacha_EntryPointListResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Gacha_EntryPointListResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[]>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.GachaEntryPoints);
        }
        
        protected override Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse result = default(Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse);
            result = new Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackerItemsCount = default(int);
                int unpackerDataCount = default(int);
                unpackerDataCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[] nullable0 = default(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[]);
                nullable0 = null;
                if ((unpackerItemsCount < unpackerDataCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = null;
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if ((subtreeUnpacker != null))
                            {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null))
                {
                    result.GachaEntryPoints = nullable0;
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
                    unnullableMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.EntryPointListResponse), "MemberName");
                    if ((unnullableMemberName != null))
                    {
                        memberName = unnullableMemberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "GachaEntryPoints"))
                    {
                        Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[] nullable1 = default(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint[]);
                        nullable1 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable1 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = null;
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try
                            {
                                nullable1 = this._serializer0.UnpackFrom(subtreeUnpacker1);
                            }
                            finally
                            {
                                if ((subtreeUnpacker1 != null))
                                {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable1 != null))
                        {
                            result.GachaEntryPoints = nullable1;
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
