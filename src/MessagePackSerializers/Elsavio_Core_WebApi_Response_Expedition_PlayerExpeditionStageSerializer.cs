namespace Elsavio.MessagePackSerializers
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Expedition_PlayerExpeditionStageSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer5;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Expedition.TreasureState> _serializer6;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Expedition.TreasureState>> _serializer7;
        
        public Elsavio_Core_WebApi_Response_Expedition_PlayerExpeditionStageSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<ushort>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<string>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<byte>(schema5);
            this._serializer6 = context.GetSerializer<Elsavio.Core.Game.Expedition.TreasureState>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Expedition.TreasureState), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer7 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Expedition.TreasureState>>(schema6);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage objectTree)
        {
            packer.PackArrayHeader(7);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer1.PackTo(packer, objectTree.PlayerCharacters);
            this._serializer2.PackTo(packer, objectTree.PlayerLevel);
            this._serializer3.PackTo(packer, objectTree.PlayerName);
            this._serializer4.PackTo(packer, objectTree.Rewards);
            this._serializer5.PackTo(packer, objectTree.Step);
            this._serializer6.PackTo(packer, objectTree.TreasureState);
        }
        
        protected override Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage result = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage);
            result = new Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage();
            int nilImplicitlyIndex0 = 0;
            int unpackerItemsCount0 = 0;
            if (unpacker.IsArrayHeader)
            {
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "UInt32 ID");
                }
                if (nullable0.HasValue)
                {
                    result.ID = nullable0.Value;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                Elsavio.Core.WebApi.Response.PlayerCharacter[] nullable1 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
                nullable1 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = null;
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer1.UnpackFrom(subTreeUnpacker);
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
                if ((nullable1 != null))
                {
                    result.PlayerCharacters = nullable1;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<ushort> nullable2 = default(System.Nullable<ushort>);
                nullable2 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "UInt16 PlayerLevel");
                }
                if (nullable2.HasValue)
                {
                    result.PlayerLevel = nullable2.Value;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                string nullable3 = default(string);
                nullable3 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "System.String PlayerName");
                }
                if ((nullable3 != null))
                {
                    result.PlayerName = nullable3;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                nullable4 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable4 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = null;
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable4 = this._serializer4.UnpackFrom(subTreeUnpacker0);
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
                if ((nullable4 != null))
                {
                    result.Rewards = nullable4;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<byte> nullable5 = default(System.Nullable<byte>);
                nullable5 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "Byte Step");
                }
                if (nullable5.HasValue)
                {
                    result.Step = nullable5.Value;
                }
                nilImplicitlyIndex0 = (nilImplicitlyIndex0 + 1);
                System.Nullable<Elsavio.Core.Game.Expedition.TreasureState> nullable6 = default(System.Nullable<Elsavio.Core.Game.Expedition.TreasureState>);
                nullable6 = null;
                if ((nilImplicitlyIndex0 < unpackerItemsCount0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable6 = this._serializer7.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                        subTreeUnpacker1 = null;
                        subTreeUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable6 = this._serializer7.UnpackFrom(subTreeUnpacker1);
                        }
                        finally
                        {
                            if ((subTreeUnpacker1 != null))
                            {
                                subTreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if (nullable6.HasValue)
                {
                    result.TreasureState = nullable6.Value;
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
                    nillablememberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "MemberName");
                    if ((nillablememberName0 != null))
                    {
                        memberName0 = nillablememberName0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "TreasureState"))
                    {
                        System.Nullable<Elsavio.Core.Game.Expedition.TreasureState> nullable7 = default(System.Nullable<Elsavio.Core.Game.Expedition.TreasureState>);
                        nullable7 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberNameIndex);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            nullable7 = this._serializer7.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                            subTreeUnpacker2 = null;
                            subTreeUnpacker2 = unpacker.ReadSubtree();
                            try
                            {
                                nullable7 = this._serializer7.UnpackFrom(subTreeUnpacker2);
                            }
                            finally
                            {
                                if ((subTreeUnpacker2 != null))
                                {
                                    subTreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if (nullable7.HasValue)
                        {
                            result.TreasureState = nullable7.Value;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "Step"))
                        {
                            System.Nullable<byte> nullable8 = default(System.Nullable<byte>);
                            nullable8 = null;
                            nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "Byte Step");
                            if (nullable8.HasValue)
                            {
                                result.Step = nullable8.Value;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "Rewards"))
                            {
                                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable9 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                nullable9 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberNameIndex);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable9 = this._serializer4.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subTreeUnpacker3 = default(MsgPack.Unpacker);
                                    subTreeUnpacker3 = null;
                                    subTreeUnpacker3 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable9 = this._serializer4.UnpackFrom(subTreeUnpacker3);
                                    }
                                    finally
                                    {
                                        if ((subTreeUnpacker3 != null))
                                        {
                                            subTreeUnpacker3.Dispose();
                                        }
                                    }
                                }
                                if ((nullable9 != null))
                                {
                                    result.Rewards = nullable9;
                                }
                            }
                            else
                            {
                                if ((memberName0 == "PlayerName"))
                                {
                                    string nullable10 = default(string);
                                    nullable10 = null;
                                    nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "System.String PlayerName");
                                    if ((nullable10 != null))
                                    {
                                        result.PlayerName = nullable10;
                                    }
                                }
                                else
                                {
                                    if ((memberName0 == "PlayerLevel"))
                                    {
                                        System.Nullable<ushort> nullable11 = default(System.Nullable<ushort>);
                                        nullable11 = null;
                                        nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "UInt16 PlayerLevel");
                                        if (nullable11.HasValue)
                                        {
                                            result.PlayerLevel = nullable11.Value;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName0 == "PlayerCharacters"))
                                        {
                                            Elsavio.Core.WebApi.Response.PlayerCharacter[] nullable12 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
                                            nullable12 = null;
                                            if ((unpacker.Read() == false))
                                            {
                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberNameIndex);
                                            }
                                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                        == false))
                                            {
                                                nullable12 = this._serializer1.UnpackFrom(unpacker);
                                            }
                                            else
                                            {
                                                MsgPack.Unpacker subTreeUnpacker4 = default(MsgPack.Unpacker);
                                                subTreeUnpacker4 = null;
                                                subTreeUnpacker4 = unpacker.ReadSubtree();
                                                try
                                                {
                                                    nullable12 = this._serializer1.UnpackFrom(subTreeUnpacker4);
                                                }
                                                finally
                                                {
                                                    if ((subTreeUnpacker4 != null))
                                                    {
                                                        subTreeUnpacker4.Dispose();
                                                    }
                                                }
                                            }
                                            if ((nullable12 != null))
                                            {
                                                result.PlayerCharacters = nullable12;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName0 == "ID"))
                                            {
                                                System.Nullable<uint> nullable13 = default(System.Nullable<uint>);
                                                nullable13 = null;
                                                nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.PlayerExpeditionStage), "UInt32 ID");
                                                if (nullable13.HasValue)
                                                {
                                                    result.ID = nullable13.Value;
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
