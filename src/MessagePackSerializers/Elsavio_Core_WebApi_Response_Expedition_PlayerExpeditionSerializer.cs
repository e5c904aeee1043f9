namespace Elsavio.MessagePackSerializers
{
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Expedition_PlayerExpeditionSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<byte>> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition[]> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage[]> _serializer5;
        
        public Elsavio_Core_WebApi_Response_Expedition_PlayerExpeditionSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<byte>>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<uint>>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<byte>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage[]>(schema5);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition objectTree)
        {
            packer.PackArrayHeader(8);
            this._serializer0.PackTo(packer, objectTree.CanReceiveReward);
            this._serializer1.PackTo(packer, objectTree.ClearStep);
            this._serializer2.PackTo(packer, objectTree.ExpeditionID);
            this._serializer0.PackTo(packer, objectTree.IsActive);
            this._serializer3.PackTo(packer, objectTree.MaxResetNum);
            this._serializer4.PackTo(packer, objectTree.PlayerCharacterConditions);
            this._serializer3.PackTo(packer, objectTree.ResetNum);
            this._serializer5.PackTo(packer, objectTree.Stages);
        }
        
        protected override Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition result = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
            result = new Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition();
            int nilImplicitlyIndex0 = 0;
            int unpackerItemsCount0 = 0;
            if (unpacker.IsArrayHeader)
            {
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
                nullable0 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Boolean CanReceiveReward");
                }
                if (nullable0.HasValue)
                {
                    result.CanReceiveReward = nullable0.Value;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<byte> nullable1 = default(System.Nullable<byte>);
                nullable1 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "System.Nullable`1[System.Byte] ClearStep");
                }
                if (nullable1.HasValue)
                {
                    result.ClearStep = nullable1;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                nullable2 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "System.Nullable`1[System.UInt32] ExpeditionID");
                }
                if (nullable2.HasValue)
                {
                    result.ExpeditionID = nullable2;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<bool> nullable3 = default(System.Nullable<bool>);
                nullable3 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Boolean IsActive");
                }
                if (nullable3.HasValue)
                {
                    result.IsActive = nullable3.Value;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<byte> nullable4 = default(System.Nullable<byte>);
                nullable4 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Byte MaxResetNum");
                }
                if (nullable4.HasValue)
                {
                    result.MaxResetNum = nullable4.Value;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition[] nullable5 = default(Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition[]);
                nullable5 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable5 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = null;
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable5 = this._serializer4.UnpackFrom(subTreeUnpacker);
                        }
                        finally
                        {
                            if ((subTreeUnpacker != null))
                            {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable5 != null))
                {
                    result.PlayerCharacterConditions = nullable5;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<byte> nullable6 = default(System.Nullable<byte>);
                nullable6 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Byte ResetNum");
                }
                if (nullable6.HasValue)
                {
                    result.ResetNum = nullable6.Value;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage[] nullable7 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage[]);
                nullable7 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable7 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = null;
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable7 = this._serializer5.UnpackFrom(subTreeUnpacker0);
                        }
                        finally
                        {
                            if ((subTreeUnpacker0 != null))
                            {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable7 != null))
                {
                    result.Stages = nullable7;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
            }
            else
            {
                int memberNameCount = 0;
                memberNameCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberNameIndex = 0; (memberNameIndex < memberNameCount); memberNameIndex = (memberNameIndex + 1))
                {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string nillablememberName0 = default(string);
                    nillablememberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "MemberName");
                    if ((nillablememberName0 != null))
                    {
                        memberName0 = nillablememberName0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "Stages"))
                    {
                        Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage[] nullable8 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage[]);
                        nullable8 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberNameIndex);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            nullable8 = this._serializer5.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                            subTreeUnpacker1 = null;
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try
                            {
                                nullable8 = this._serializer5.UnpackFrom(subTreeUnpacker1);
                            }
                            finally
                            {
                                if ((subTreeUnpacker1 != null))
                                {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable8 != null))
                        {
                            result.Stages = nullable8;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "ResetNum"))
                        {
                            System.Nullable<byte> nullable9 = default(System.Nullable<byte>);
                            nullable9 = null;
                            nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Byte ResetNum");
                            if (nullable9.HasValue)
                            {
                                result.ResetNum = nullable9.Value;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "PlayerCharacterConditions"))
                            {
                                Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition[] nullable10 = default(Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition[]);
                                nullable10 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberNameIndex);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable10 = this._serializer4.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                                    subTreeUnpacker2 = null;
                                    subTreeUnpacker2 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable10 = this._serializer4.UnpackFrom(subTreeUnpacker2);
                                    }
                                    finally
                                    {
                                        if ((subTreeUnpacker2 != null))
                                        {
                                            subTreeUnpacker2.Dispose();
                                        }
                                    }
                                }
                                if ((nullable10 != null))
                                {
                                    result.PlayerCharacterConditions = nullable10;
                                }
                            }
                            else
                            {
                                if ((memberName0 == "MaxResetNum"))
                                {
                                    System.Nullable<byte> nullable11 = default(System.Nullable<byte>);
                                    nullable11 = null;
                                    nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Byte MaxResetNum");
                                    if (nullable11.HasValue)
                                    {
                                        result.MaxResetNum = nullable11.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName0 == "IsActive"))
                                    {
                                        System.Nullable<bool> nullable12 = default(System.Nullable<bool>);
                                        nullable12 = null;
                                        nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Boolean IsActive");
                                        if (nullable12.HasValue)
                                        {
                                            result.IsActive = nullable12.Value;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName0 == "ExpeditionID"))
                                        {
                                            System.Nullable<uint> nullable13 = default(System.Nullable<uint>);
                                            nullable13 = null;
                                            nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "System.Nullable`1[System.UInt32] ExpeditionID");
                                            if (nullable13.HasValue)
                                            {
                                                result.ExpeditionID = nullable13;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName0 == "ClearStep"))
                                            {
                                                System.Nullable<byte> nullable14 = default(System.Nullable<byte>);
                                                nullable14 = null;
                                                nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "System.Nullable`1[System.Byte] ClearStep");
                                                if (nullable14.HasValue)
                                                {
                                                    result.ClearStep = nullable14;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName0 == "CanReceiveReward"))
                                                {
                                                    System.Nullable<bool> nullable15 = default(System.Nullable<bool>);
                                                    nullable15 = null;
                                                    nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition), "Boolean CanReceiveReward");
                                                    if (nullable15.HasValue)
                                                    {
                                                        result.CanReceiveReward = nullable15.Value;
                                                    }
                                                }
                                                else
                                                {
                                                    unpacker.Skip();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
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
