#pragma warning disable 162, 219, 414


#pragma warning restore 162, 219, 414

namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Character_UpPromotionLevelResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse>
    {
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Character_UpPromotionLevelResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.PlayerCharacter);
            this._serializer1.PackTo(packer, objectTree.Rewards);
        }
        
        protected override Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse result = default(Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse);
            result = new Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackingIndex = 0;
                int unpacking_length = 0;
                unpacking_length = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.PlayerCharacter nullable0 = null;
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
                    result.PlayerCharacter = nullable0;
                }
                unpackingIndex = (unpackingIndex + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable1 = null;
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
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                        }
                        finally
                        {
                            if ((subtreeUnpacker1 != null))
                            {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null))
                {
                    result.Rewards = nullable1;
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
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.UpPromotionLevelResponse), "MemberName");
                    if ((nullable3 != null))
                    {
                        name = nullable3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "Rewards"))
                    {
                        Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable4 = null;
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
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = null;
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try
                            {
                                nullable4 = this._serializer1.UnpackFrom(subtreeUnpacker2);
                            }
                            finally
                            {
                                if ((subtreeUnpacker2 != null))
                                {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullable4 != null))
                        {
                            result.Rewards = nullable4;
                        }
                    }
                    else
                    {
                        if ((name == "PlayerCharacter"))
                        {
                            Elsavio.Core.WebApi.Response.PlayerCharacter nullable5 = null;
                            if ((!unpacker.Read()))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((!unpacker.IsArrayHeader 
                                        && !unpacker.IsMapHeader)))
                            {
                                nullable5 = this._serializer0.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                subtreeUnpacker3 = null;
                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable5 = this._serializer0.UnpackFrom(subtreeUnpacker3);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker3 != null))
                                    {
                                        subtreeUnpacker3.Dispose();
                                    }
                                }
                            }
                            if ((nullable5 != null))
                            {
                                result.PlayerCharacter = nullable5;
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
