namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Elsavio_Core_WebApi_Response_Master_SoundMasterResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.SoundMasterResponse>
    {
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.Sound[]> _serializer1;

        public Elsavio_Core_WebApi_Response_Master_SoundMasterResponseSerializer(MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Master.Sound[]>(schema1);
        }

        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.SoundMasterResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.MasterVersion);
            this._serializer1.PackTo(packer, objectTree.Sounds);
        }

        protected override Elsavio.Core.WebApi.Response.Master.SoundMasterResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Master.SoundMasterResponse result = default(Elsavio.Core.WebApi.Response.Master.SoundMasterResponse);
            result = new Elsavio.Core.WebApi.Response.Master.SoundMasterResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpacking_0 = 0;
                int unpacking_1 = 0;
                unpacking_1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable_0 = default(string);
                nullable_0 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.SoundMasterResponse), "System.String MasterVersion");
                }
                if ((nullable_0 != null))
                {
                    result.MasterVersion = nullable_0;
                }
                unpacking_0 = (unpacking_0 + 1);
                Elsavio.Core.WebApi.Response.Master.Sound[] nullable_1 = default(Elsavio.Core.WebApi.Response.Master.Sound[]);
                nullable_1 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    if ((!unpacker.Read()))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable_1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            nullable_1 = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                if ((nullable_1 != null))
                {
                    result.Sounds = nullable_1;
                }
                unpacking_0 = (unpacking_0 + 1);
            }
            else
            {
                int unpacking_2 = 0;
                unpacking_2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking_3 = 0; (unpacking_3 < unpacking_2); unpacking_3 = (unpacking_3 + 1))
                {
                    string unpacking_4 = default(string);
                    unpacking_4 = null;
                    string unpacking_5 = default(string);
                    unpacking_5 = null;
                    unpacking_5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.SoundMasterResponse), "MemberName");
                    if ((unpacking_5 != null))
                    {
                        unpacking_4 = unpacking_5;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpacking_4 == "Sounds"))
                    {
                        Elsavio.Core.WebApi.Response.Master.Sound[] nullable_2 = default(Elsavio.Core.WebApi.Response.Master.Sound[]);
                        nullable_2 = null;
                        if ((!unpacker.Read()))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_3);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable_2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                            {
                                nullable_2 = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                        }
                        if ((nullable_2 != null))
                        {
                            result.Sounds = nullable_2;
                        }
                    }
                    else
                    {
                        if ((unpacking_4 == "MasterVersion"))
                        {
                            string nullable_3 = default(string);
                            nullable_3 = null;
                            nullable_3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.SoundMasterResponse), "System.String MasterVersion");
                            if ((nullable_3 != null))
                            {
                                result.MasterVersion = nullable_3;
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
