namespace Elsavio.MessagePackSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerVipLevelBonusSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerVipLevelBonus>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<float> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.StandingRaidShop[]> _serializer4;
        
        public Elsavio_Core_WebApi_Response_PlayerVipLevelBonusSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<float>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<bool>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<ushort>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<byte>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Elsavio.Core.WebApi.Response.StandingRaidShop[]>(schema4);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PlayerVipLevelBonus objectTree)
        {
            // packing count of members. This should be 19
            packer.PackArrayHeader(19);
            // pack values of members
            this._serializer0.PackTo(packer, objectTree.ArenaPointBonus);
            this._serializer1.PackTo(packer, objectTree.ConsecutiveQuickBattles);
            this._serializer2.PackTo(packer, objectTree.DailyReceivableRaidTicketNum);
            this._serializer0.PackTo(packer, objectTree.ExpeditionGoldBonus);
            this._serializer0.PackTo(packer, objectTree.ExpeditionPointBonus);
            this._serializer0.PackTo(packer, objectTree.GemBonus);
            this._serializer1.PackTo(packer, objectTree.GemToGearEnchant);
            this._serializer0.PackTo(packer, objectTree.GuildPointBonus);
            this._serializer2.PackTo(packer, objectTree.Level);
            this._serializer3.PackTo(packer, objectTree.MaxActionLevelPointRecoveryNum);
            this._serializer3.PackTo(packer, objectTree.MaxBackStoryRecoveryNum);
            this._serializer3.PackTo(packer, objectTree.MaxGreetingNum);
            this._serializer3.PackTo(packer, objectTree.MaxRentalCharacterNum);
            this._serializer3.PackTo(packer, objectTree.MaxResetExpeditionNum);
            this._serializer3.PackTo(packer, objectTree.MaxStaminaRecoveryNum);
            this._serializer1.PackTo(packer, objectTree.QuickBattle);
            this._serializer4.PackTo(packer, objectTree.StandingRaidShops);
            this._serializer1.PackTo(packer, objectTree.VipGacha);
            this._serializer3.PackTo(packer, objectTree.VipGachaBonusNum);
        }
        
        protected override Elsavio.Core.WebApi.Response.PlayerVipLevelBonus UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.PlayerVipLevelBonus result = default(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus);
            result = new Elsavio.Core.WebApi.Response.PlayerVipLevelBonus();
            if ((unpacker.IsArrayHeader == true))
            {
                int unpackerItemsCount0 = default(int);
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Unpacking member values
                int nullable0CurrentIndex0 = default(int);
                nullable0CurrentIndex0 = 0;
                System.Nullable<float> resultNullable0_0 = default(System.Nullable<float>);
                resultNullable0_0 = default(System.Nullable<float>);
                if ((nullable0CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable0_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single ArenaPointBonus");
                }
                if ((resultNullable0_0.HasValue == true))
                {
                    result.ArenaPointBonus = resultNullable0_0.Value;
                }
                nullable0CurrentIndex0 = (nullable0CurrentIndex0 + 1);
                int nullable1CurrentIndex0 = default(int);
                nullable1CurrentIndex0 = nullable0CurrentIndex0;
                System.Nullable<bool> resultNullable1_0 = default(System.Nullable<bool>);
                resultNullable1_0 = default(System.Nullable<bool>);
                if ((nullable1CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable1_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean ConsecutiveQuickBattles");
                }
                if ((resultNullable1_0.HasValue == true))
                {
                    result.ConsecutiveQuickBattles = resultNullable1_0.Value;
                }
                nullable1CurrentIndex0 = (nullable1CurrentIndex0 + 1);
                int nullable2CurrentIndex0 = default(int);
                nullable2CurrentIndex0 = nullable1CurrentIndex0;
                System.Nullable<ushort> resultNullable2_0 = default(System.Nullable<ushort>);
                resultNullable2_0 = default(System.Nullable<ushort>);
                if ((nullable2CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable2_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "UInt16 DailyReceivableRaidTicketNum");
                }
                if ((resultNullable2_0.HasValue == true))
                {
                    result.DailyReceivableRaidTicketNum = resultNullable2_0.Value;
                }
                nullable2CurrentIndex0 = (nullable2CurrentIndex0 + 1);
                int nullable3CurrentIndex0 = default(int);
                nullable3CurrentIndex0 = nullable2CurrentIndex0;
                System.Nullable<float> resultNullable3_0 = default(System.Nullable<float>);
                resultNullable3_0 = default(System.Nullable<float>);
                if ((nullable3CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable3_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single ExpeditionGoldBonus");
                }
                if ((resultNullable3_0.HasValue == true))
                {
                    result.ExpeditionGoldBonus = resultNullable3_0.Value;
                }
                nullable3CurrentIndex0 = (nullable3CurrentIndex0 + 1);
                int nullable4CurrentIndex0 = default(int);
                nullable4CurrentIndex0 = nullable3CurrentIndex0;
                System.Nullable<float> resultNullable4_0 = default(System.Nullable<float>);
                resultNullable4_0 = default(System.Nullable<float>);
                if ((nullable4CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable4_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single ExpeditionPointBonus");
                }
                if ((resultNullable4_0.HasValue == true))
                {
                    result.ExpeditionPointBonus = resultNullable4_0.Value;
                }
                nullable4CurrentIndex0 = (nullable4CurrentIndex0 + 1);
                int nullable5CurrentIndex0 = default(int);
                nullable5CurrentIndex0 = nullable4CurrentIndex0;
                System.Nullable<float> resultNullable5_0 = default(System.Nullable<float>);
                resultNullable5_0 = default(System.Nullable<float>);
                if ((nullable5CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable5_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single GemBonus");
                }
                if ((resultNullable5_0.HasValue == true))
                {
                    result.GemBonus = resultNullable5_0.Value;
                }
                nullable5CurrentIndex0 = (nullable5CurrentIndex0 + 1);
                int nullable6CurrentIndex0 = default(int);
                nullable6CurrentIndex0 = nullable5CurrentIndex0;
                System.Nullable<bool> resultNullable6_0 = default(System.Nullable<bool>);
                resultNullable6_0 = default(System.Nullable<bool>);
                if ((nullable6CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable6_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean GemToGearEnchant");
                }
                if ((resultNullable6_0.HasValue == true))
                {
                    result.GemToGearEnchant = resultNullable6_0.Value;
                }
                nullable6CurrentIndex0 = (nullable6CurrentIndex0 + 1);
                int nullable7CurrentIndex0 = default(int);
                nullable7CurrentIndex0 = nullable6CurrentIndex0;
                System.Nullable<float> resultNullable7_0 = default(System.Nullable<float>);
                resultNullable7_0 = default(System.Nullable<float>);
                if ((nullable7CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable7_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single GuildPointBonus");
                }
                if ((resultNullable7_0.HasValue == true))
                {
                    result.GuildPointBonus = resultNullable7_0.Value;
                }
                nullable7CurrentIndex0 = (nullable7CurrentIndex0 + 1);
                int nullable8CurrentIndex0 = default(int);
                nullable8CurrentIndex0 = nullable7CurrentIndex0;
                System.Nullable<ushort> resultNullable8_0 = default(System.Nullable<ushort>);
                resultNullable8_0 = default(System.Nullable<ushort>);
                if ((nullable8CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable8_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "UInt16 Level");
                }
                if ((resultNullable8_0.HasValue == true))
                {
                    result.Level = resultNullable8_0.Value;
                }
                nullable8CurrentIndex0 = (nullable8CurrentIndex0 + 1);
                int nullable9CurrentIndex0 = default(int);
                nullable9CurrentIndex0 = nullable8CurrentIndex0;
                System.Nullable<byte> resultNullable9_0 = default(System.Nullable<byte>);
                resultNullable9_0 = default(System.Nullable<byte>);
                if ((nullable9CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable9_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxActionLevelPointRecoveryNum");
                }
                if ((resultNullable9_0.HasValue == true))
                {
                    result.MaxActionLevelPointRecoveryNum = resultNullable9_0.Value;
                }
                nullable9CurrentIndex0 = (nullable9CurrentIndex0 + 1);
                int nullable10CurrentIndex0 = default(int);
                nullable10CurrentIndex0 = nullable9CurrentIndex0;
                System.Nullable<byte> resultNullable10_0 = default(System.Nullable<byte>);
                resultNullable10_0 = default(System.Nullable<byte>);
                if ((nullable10CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable10_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxBackStoryRecoveryNum");
                }
                if ((resultNullable10_0.HasValue == true))
                {
                    result.MaxBackStoryRecoveryNum = resultNullable10_0.Value;
                }
                nullable10CurrentIndex0 = (nullable10CurrentIndex0 + 1);
                int nullable11CurrentIndex0 = default(int);
                nullable11CurrentIndex0 = nullable10CurrentIndex0;
                System.Nullable<byte> resultNullable11_0 = default(System.Nullable<byte>);
                resultNullable11_0 = default(System.Nullable<byte>);
                if ((nullable11CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable11_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxGreetingNum");
                }
                if ((resultNullable11_0.HasValue == true))
                {
                    result.MaxGreetingNum = resultNullable11_0.Value;
                }
                nullable11CurrentIndex0 = (nullable11CurrentIndex0 + 1);
                int nullable12CurrentIndex0 = default(int);
                nullable12CurrentIndex0 = nullable11CurrentIndex0;
                System.Nullable<byte> resultNullable12_0 = default(System.Nullable<byte>);
                resultNullable12_0 = default(System.Nullable<byte>);
                if ((nullable12CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable12_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxRentalCharacterNum");
                }
                if ((resultNullable12_0.HasValue == true))
                {
                    result.MaxRentalCharacterNum = resultNullable12_0.Value;
                }
                nullable12CurrentIndex0 = (nullable12CurrentIndex0 + 1);
                int nullable13CurrentIndex0 = default(int);
                nullable13CurrentIndex0 = nullable12CurrentIndex0;
                System.Nullable<byte> resultNullable13_0 = default(System.Nullable<byte>);
                resultNullable13_0 = default(System.Nullable<byte>);
                if ((nullable13CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable13_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxResetExpeditionNum");
                }
                if ((resultNullable13_0.HasValue == true))
                {
                    result.MaxResetExpeditionNum = resultNullable13_0.Value;
                }
                nullable13CurrentIndex0 = (nullable13CurrentIndex0 + 1);
                int nullable14CurrentIndex0 = default(int);
                nullable14CurrentIndex0 = nullable13CurrentIndex0;
                System.Nullable<byte> resultNullable14_0 = default(System.Nullable<byte>);
                resultNullable14_0 = default(System.Nullable<byte>);
                if ((nullable14CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable14_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxStaminaRecoveryNum");
                }
                if ((resultNullable14_0.HasValue == true))
                {
                    result.MaxStaminaRecoveryNum = resultNullable14_0.Value;
                }
                nullable14CurrentIndex0 = (nullable14CurrentIndex0 + 1);
                int nullable15CurrentIndex0 = default(int);
                nullable15CurrentIndex0 = nullable14CurrentIndex0;
                System.Nullable<bool> resultNullable15_0 = default(System.Nullable<bool>);
                resultNullable15_0 = default(System.Nullable<bool>);
                if ((nullable15CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable15_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean QuickBattle");
                }
                if ((resultNullable15_0.HasValue == true))
                {
                    result.QuickBattle = resultNullable15_0.Value;
                }
                nullable15CurrentIndex0 = (nullable15CurrentIndex0 + 1);
                Elsavio.Core.WebApi.Response.StandingRaidShop[] resultStandingRaidShops = default(Elsavio.Core.WebApi.Response.StandingRaidShop[]);
                resultStandingRaidShops = default(Elsavio.Core.WebApi.Response.StandingRaidShop[]);
                if ((nullable15CurrentIndex0 < unpackerItemsCount0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(16);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        resultStandingRaidShops = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = null;
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try
                        {
                            resultStandingRaidShops = this._serializer4.UnpackFrom(subtreeUnpacker3);
                        }
                        finally
                        {
                            if ((subtreeUnpacker3 != null))
                            {
                                subtreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((resultStandingRaidShops != null))
                {
                    result.StandingRaidShops = resultStandingRaidShops;
                }
                nullable15CurrentIndex0 = (nullable15CurrentIndex0 + 1);
                int nullable16CurrentIndex0 = default(int);
                nullable16CurrentIndex0 = nullable15CurrentIndex0;
                System.Nullable<bool> resultNullable16_0 = default(System.Nullable<bool>);
                resultNullable16_0 = default(System.Nullable<bool>);
                if ((nullable16CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable16_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean VipGacha");
                }
                if ((resultNullable16_0.HasValue == true))
                {
                    result.VipGacha = resultNullable16_0.Value;
                }
                nullable16CurrentIndex0 = (nullable16CurrentIndex0 + 1);
                int nullable17CurrentIndex0 = default(int);
                nullable17CurrentIndex0 = nullable16CurrentIndex0;
                System.Nullable<byte> resultNullable17_0 = default(System.Nullable<byte>);
                resultNullable17_0 = default(System.Nullable<byte>);
                if ((nullable17CurrentIndex0 < unpackerItemsCount0))
                {
                    resultNullable17_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte VipGachaBonusNum");
                }
                if ((resultNullable17_0.HasValue == true))
                {
                    result.VipGachaBonusNum = resultNullable17_0.Value;
                }
                nullable17CurrentIndex0 = (nullable17CurrentIndex0 + 1);
            }
            else
            {
                // Unpacking member values from map
                int unpackerItemsCount1 = default(int);
                unpackerItemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackerItemsCount1); i = (i + 1))
                {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string resultMemberName0 = default(string);
                    resultMemberName0 = null;
                    resultMemberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "MemberName");
                    if ((resultMemberName0 != null))
                    {
                        memberName0 = resultMemberName0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "VipGachaBonusNum"))
                    {
                        System.Nullable<byte> resultNullable18_0 = default(System.Nullable<byte>);
                        resultNullable18_0 = default(System.Nullable<byte>);
                        resultNullable18_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte VipGachaBonusNum");
                        if ((resultNullable18_0.HasValue == true))
                        {
                            result.VipGachaBonusNum = resultNullable18_0.Value;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "VipGacha"))
                        {
                            System.Nullable<bool> resultNullable19_0 = default(System.Nullable<bool>);
                            resultNullable19_0 = default(System.Nullable<bool>);
                            resultNullable19_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean VipGacha");
                            if ((resultNullable19_0.HasValue == true))
                            {
                                result.VipGacha = resultNullable19_0.Value;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "StandingRaidShops"))
                            {
                                Elsavio.Core.WebApi.Response.StandingRaidShop[] resultStandingRaidShops = default(Elsavio.Core.WebApi.Response.StandingRaidShop[]);
                                resultStandingRaidShops = default(Elsavio.Core.WebApi.Response.StandingRaidShop[]);
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    resultStandingRaidShops = this._serializer4.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                                    subtreeUnpacker4 = null;
                                    subtreeUnpacker4 = unpacker.ReadSubtree();
                                    try
                                    {
                                        resultStandingRaidShops = this._serializer4.UnpackFrom(subtreeUnpacker4);
                                    }
                                    finally
                                    {
                                        if ((subtreeUnpacker4 != null))
                                        {
                                            subtreeUnpacker4.Dispose();
                                        }
                                    }
                                }
                                if ((resultStandingRaidShops != null))
                                {
                                    result.StandingRaidShops = resultStandingRaidShops;
                                }
                            }
                            else
                            {
                                if ((memberName0 == "QuickBattle"))
                                {
                                    System.Nullable<bool> resultNullable20_0 = default(System.Nullable<bool>);
                                    resultNullable20_0 = default(System.Nullable<bool>);
                                    resultNullable20_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean QuickBattle");
                                    if ((resultNullable20_0.HasValue == true))
                                    {
                                        result.QuickBattle = resultNullable20_0.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName0 == "MaxStaminaRecoveryNum"))
                                    {
                                        System.Nullable<byte> resultNullable21_0 = default(System.Nullable<byte>);
                                        resultNullable21_0 = default(System.Nullable<byte>);
                                        resultNullable21_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxStaminaRecoveryNum");
                                        if ((resultNullable21_0.HasValue == true))
                                        {
                                            result.MaxStaminaRecoveryNum = resultNullable21_0.Value;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName0 == "MaxResetExpeditionNum"))
                                        {
                                            System.Nullable<byte> resultNullable22_0 = default(System.Nullable<byte>);
                                            resultNullable22_0 = default(System.Nullable<byte>);
                                            resultNullable22_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxResetExpeditionNum");
                                            if ((resultNullable22_0.HasValue == true))
                                            {
                                                result.MaxResetExpeditionNum = resultNullable22_0.Value;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName0 == "MaxRentalCharacterNum"))
                                            {
                                                System.Nullable<byte> resultNullable23_0 = default(System.Nullable<byte>);
                                                resultNullable23_0 = default(System.Nullable<byte>);
                                                resultNullable23_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxRentalCharacterNum");
                                                if ((resultNullable23_0.HasValue == true))
                                                {
                                                    result.MaxRentalCharacterNum = resultNullable23_0.Value;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName0 == "MaxGreetingNum"))
                                                {
                                                    System.Nullable<byte> resultNullable24_0 = default(System.Nullable<byte>);
                                                    resultNullable24_0 = default(System.Nullable<byte>);
                                                    resultNullable24_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxGreetingNum");
                                                    if ((resultNullable24_0.HasValue == true))
                                                    {
                                                        result.MaxGreetingNum = resultNullable24_0.Value;
                                                    }
                                                }
                                                else
                                                {
                                                    if ((memberName0 == "MaxBackStoryRecoveryNum"))
                                                    {
                                                        System.Nullable<byte> resultNullable25_0 = default(System.Nullable<byte>);
                                                        resultNullable25_0 = default(System.Nullable<byte>);
                                                        resultNullable25_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxBackStoryRecoveryNum");
                                                        if ((resultNullable25_0.HasValue == true))
                                                        {
                                                            result.MaxBackStoryRecoveryNum = resultNullable25_0.Value;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((memberName0 == "MaxActionLevelPointRecoveryNum"))
                                                        {
                                                            System.Nullable<byte> resultNullable26_0 = default(System.Nullable<byte>);
                                                            resultNullable26_0 = default(System.Nullable<byte>);
                                                            resultNullable26_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Byte MaxActionLevelPointRecoveryNum");
                                                            if ((resultNullable26_0.HasValue == true))
                                                            {
                                                                result.MaxActionLevelPointRecoveryNum = resultNullable26_0.Value;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((memberName0 == "Level"))
                                                            {
                                                                System.Nullable<ushort> resultNullable27_0 = default(System.Nullable<ushort>);
                                                                resultNullable27_0 = default(System.Nullable<ushort>);
                                                                resultNullable27_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "UInt16 Level");
                                                                if ((resultNullable27_0.HasValue == true))
                                                                {
                                                                    result.Level = resultNullable27_0.Value;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if ((memberName0 == "GuildPointBonus"))
                                                                {
                                                                    System.Nullable<float> resultNullable28_0 = default(System.Nullable<float>);
                                                                    resultNullable28_0 = default(System.Nullable<float>);
                                                                    resultNullable28_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single GuildPointBonus");
                                                                    if ((resultNullable28_0.HasValue == true))
                                                                    {
                                                                        result.GuildPointBonus = resultNullable28_0.Value;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if ((memberName0 == "GemToGearEnchant"))
                                                                    {
                                                                        System.Nullable<bool> resultNullable29_0 = default(System.Nullable<bool>);
                                                                        resultNullable29_0 = default(System.Nullable<bool>);
                                                                        resultNullable29_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean GemToGearEnchant");
                                                                        if ((resultNullable29_0.HasValue == true))
                                                                        {
                                                                            result.GemToGearEnchant = resultNullable29_0.Value;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((memberName0 == "GemBonus"))
                                                                        {
                                                                            System.Nullable<float> resultNullable30_0 = default(System.Nullable<float>);
                                                                            resultNullable30_0 = default(System.Nullable<float>);
                                                                            resultNullable30_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single GemBonus");
                                                                            if ((resultNullable30_0.HasValue == true))
                                                                            {
                                                                                result.GemBonus = resultNullable30_0.Value;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((memberName0 == "ExpeditionPointBonus"))
                                                                            {
                                                                                System.Nullable<float> resultNullable31_0 = default(System.Nullable<float>);
                                                                                resultNullable31_0 = default(System.Nullable<float>);
                                                                                resultNullable31_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single ExpeditionPointBonus");
                                                                                if ((resultNullable31_0.HasValue == true))
                                                                                {
                                                                                    result.ExpeditionPointBonus = resultNullable31_0.Value;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((memberName0 == "ExpeditionGoldBonus"))
                                                                                {
                                                                                    System.Nullable<float> resultNullable32_0 = default(System.Nullable<float>);
                                                                                    resultNullable32_0 = default(System.Nullable<float>);
                                                                                    resultNullable32_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single ExpeditionGoldBonus");
                                                                                    if ((resultNullable32_0.HasValue == true))
                                                                                    {
                                                                                        result.ExpeditionGoldBonus = resultNullable32_0.Value;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if ((memberName0 == "DailyReceivableRaidTicketNum"))
                                                                                    {
                                                                                        System.Nullable<ushort> resultNullable33_0 = default(System.Nullable<ushort>);
                                                                                        resultNullable33_0 = default(System.Nullable<ushort>);
                                                                                        resultNullable33_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "UInt16 DailyReceivableRaidTicketNum");
                                                                                        if ((resultNullable33_0.HasValue == true))
                                                                                        {
                                                                                            result.DailyReceivableRaidTicketNum = resultNullable33_0.Value;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((memberName0 == "ConsecutiveQuickBattles"))
                                                                                        {
                                                                                            System.Nullable<bool> resultNullable34_0 = default(System.Nullable<bool>);
                                                                                            resultNullable34_0 = default(System.Nullable<bool>);
                                                                                            resultNullable34_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Boolean ConsecutiveQuickBattles");
                                                                                            if ((resultNullable34_0.HasValue == true))
                                                                                            {
                                                                                                result.ConsecutiveQuickBattles = resultNullable34_0.Value;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((memberName0 == "ArenaPointBonus"))
                                                                                            {
                                                                                                System.Nullable<float> resultNullable35_0 = default(System.Nullable<float>);
                                                                                                resultNullable35_0 = default(System.Nullable<float>);
                                                                                                resultNullable35_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerVipLevelBonus), "Single ArenaPointBonus");
                                                                                                if ((resultNullable35_0.HasValue == true))
                                                                                                {
                                                                                                    result.ArenaPointBonus = resultNullable35_0.Value;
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
