namespace Elsavio.MessagePackSerializers
{
    using System;

    /// <summary>
    ///  Serializer of Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse.
    ///  </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Battle_FinishBattleResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[]> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery> _serializer5;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer6;
        
        public Elsavio_Core_WebApi_Response_Battle_FinishBattleResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<ushort>(schema6);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse objectTree)
        {
            packer.PackArrayHeader(7);
            this._serializer0.PackTo(packer, objectTree.AddCharacterExpResults);
            this._serializer1.PackTo(packer, objectTree.PlayerLevel);
            this._serializer2.PackTo(packer, objectTree.PossessionAdditionalResultInformation);
            this._serializer3.PackTo(packer, objectTree.RaidBossAtDiscovery);
            this._serializer4.PackTo(packer, objectTree.Rewards);
            this._serializer5.PackTo(packer, objectTree.ShopAtDiscovery);
            this._serializer6.PackTo(packer, objectTree.TutorialStep);
        }
        
        protected override Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse result = default(Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse);
            result = new Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse();
            if (unpacker.IsArrayHeader)
            {
                int nullable = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[] nullable0 = default(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[]);
                nullable0 = null;
                if ((nullable < unpackerItemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable = default(MsgPack.Unpacker);
                        disposable = null;
                        disposable = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer0.UnpackFrom(disposable);
                        }
                        finally
                        {
                            if ((disposable != null))
                            {
                                disposable.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null))
                {
                    result.AddCharacterExpResults = nullable0;
                }
                nullable = (nullable + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                nullable1 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse), "UInt32 PlayerLevel");
                }
                if (nullable1 != null)
                {
                    result.PlayerLevel = nullable1.Value;
                }
                nullable = (nullable + 1);
                Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation nullable2 = default(Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation);
                nullable2 = null;
                if ((nullable < unpackerItemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = null;
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable2 = this._serializer2.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if (nullable2 != null)
                {
                    result.PossessionAdditionalResultInformation = nullable2;
                }
                nullable = (nullable + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery nullable3 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery);
                nullable3 = null;
                if ((nullable < unpackerItemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable3 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = null;
                        disposable1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable3 = this._serializer3.UnpackFrom(disposable1);
                        }
                        finally
                        {
                            if ((disposable1 != null))
                            {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if (nullable3 != null)
                {
                    result.RaidBossAtDiscovery = nullable3;
                }
                nullable = (nullable + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                nullable4 = null;
                if ((nullable < unpackerItemsCount))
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
                        MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                        disposable2 = null;
                        disposable2 = unpacker.ReadSubtree();
                        try
                        {
                            nullable4 = this._serializer4.UnpackFrom(disposable2);
                        }
                        finally
                        {
                            if ((disposable2 != null))
                            {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null))
                {
                    result.Rewards = nullable4;
                }
                nullable = (nullable + 1);
                Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery nullable5 = default(Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery);
                nullable5 = null;
                if ((nullable < unpackerItemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable5 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = null;
                        disposable3 = unpacker.ReadSubtree();
                        try
                        {
                            nullable5 = this._serializer5.UnpackFrom(disposable3);
                        }
                        finally
                        {
                            if ((disposable3 != null))
                            {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if (nullable5 != null)
                {
                    result.ShopAtDiscovery = nullable5;
                }
                nullable = (nullable + 1);
                System.Nullable<ushort> nullable6 = default(System.Nullable<ushort>);
                nullable6 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse), "UInt16 TutorialStep");
                }
                if (nullable6 != null)
                {
                    result.TutorialStep = nullable6.Value;
                }
                nullable = (nullable + 1);
            }
            else
            {
                int nullable7 = 0;
                nullable7 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nullable7); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string nullable8 = default(string);
                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse), "MemberName");
                    if ((nullable8 != null))
                    {
                        memberName = nullable8;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (memberName)
                    {
                        case "TutorialStep":
                            {
                                System.Nullable<ushort> nullable9 = default(System.Nullable<ushort>);
                                nullable9 = null;
                                nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse), "UInt16 TutorialStep");
                                if ((nullable9 != null))
                                {
                                    result.TutorialStep = nullable9.Value;
                                }
                                break;
                            }
                        case "ShopAtDiscovery":
                            {
                                Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery nullable10 = default(Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery);
                                nullable10 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable10 = this._serializer5.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                                    disposable4 = null;
                                    disposable4 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable10 = this._serializer5.UnpackFrom(disposable4);
                                    }
                                    finally
                                    {
                                        if ((disposable4 != null))
                                        {
                                            disposable4.Dispose();
                                        }
                                    }
                                }
                                if ((nullable10 != null))
                                {
                                    result.ShopAtDiscovery = nullable10;
                                }
                                break;
                            }
                        case "Rewards":
                            {
                                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable11 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                nullable11 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable11 = this._serializer4.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                                    disposable5 = null;
                                    disposable5 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable11 = this._serializer4.UnpackFrom(disposable5);
                                    }
                                    finally
                                    {
                                        if ((disposable5 != null))
                                        {
                                            disposable5.Dispose();
                                        }
                                    }
                                }
                                if ((nullable11 != null))
                                {
                                    result.Rewards = nullable11;
                                }
                                break;
                            }
                        case "RaidBossAtDiscovery":
                            {
                                Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery nullable12 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery);
                                nullable12 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable12 = this._serializer3.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
                                    disposable6 = null;
                                    disposable6 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable12 = this._serializer3.UnpackFrom(disposable6);
                                    }
                                    finally
                                    {
                                        if ((disposable6 != null))
                                        {
                                            disposable6.Dispose();
                                        }
                                    }
                                }
                                if ((nullable12 != null))
                                {
                                    result.RaidBossAtDiscovery = nullable12;
                                }
                                break;
                            }
                        case "PossessionAdditionalResultInformation":
                            {
                                Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation nullable13 = default(Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation);
                                nullable13 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable13 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable7 = default(MsgPack.Unpacker);
                                    disposable7 = null;
                                    disposable7 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable13 = this._serializer2.UnpackFrom(disposable7);
                                    }
                                    finally
                                    {
                                        if ((disposable7 != null))
                                        {
                                            disposable7.Dispose();
                                        }
                                    }
                                }
                                if ((nullable13 != null))
                                {
                                    result.PossessionAdditionalResultInformation = nullable13;
                                }
                                break;
                            }
                        case "PlayerLevel":
                            {
                                System.Nullable<uint> nullable14 = default(System.Nullable<uint>);
                                nullable14 = null;
                                nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.FinishBattleResponse), "UInt32 PlayerLevel");
                                if ((nullable14 != null))
                                {
                                    result.PlayerLevel = nullable14.Value;
                                }
                                break;
                            }
                        case "AddCharacterExpResults":
                            {
                                Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[] nullable15 = default(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult[]);
                                nullable15 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable15 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable8 = default(MsgPack.Unpacker);
                                    disposable8 = null;
                                    disposable8 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable15 = this._serializer0.UnpackFrom(disposable8);
                                    }
                                    finally
                                    {
                                        if ((disposable8 != null))
                                        {
                                            disposable8.Dispose();
                                        }
                                    }
                                }
                                if ((nullable15 != null))
                                {
                                    result.AddCharacterExpResults = nullable15;
                                }
                                break;
                            }
                        default:
                            {
                                unpacker.Skip();
                                break;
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
