namespace Elsavio.MessagePackSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Battle_AdditionalInformationSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.AdditionalInformation>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattleStory> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int[]> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer5;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<byte>> _serializer6;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Battle.WaveGaugeType>> _serializer7;
        
        public Elsavio_Core_WebApi_Response_Battle_AdditionalInformationSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattleStory>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<System.Nullable<uint>>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<byte>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<uint>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<System.Nullable<byte>>(schema6);
            MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Battle.WaveGaugeType>>(schema7);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Battle.AdditionalInformation objectTree)
        {
            packer.PackArrayHeader(16);
            this._serializer0.PackTo(packer, objectTree.AfterBattleStory);
            this._serializer0.PackTo(packer, objectTree.AfterBossDieStory);
            this._serializer1.PackTo(packer, objectTree.BattleSubtitleTextKey);
            this._serializer2.PackTo(packer, objectTree.BattleSubtitleTextParams);
            this._serializer1.PackTo(packer, objectTree.BattleTitleTextKey);
            this._serializer2.PackTo(packer, objectTree.BattleTitleTextParams);
            this._serializer0.PackTo(packer, objectTree.BeforeBattleStory);
            this._serializer0.PackTo(packer, objectTree.BeforeBossWaveStory);
            this._serializer3.PackTo(packer, objectTree.EnemyFixedTotalMaxHP);
            this._serializer1.PackTo(packer, objectTree.EnemyPlayerName);
            this._serializer1.PackTo(packer, objectTree.OwnPlayerName);
            this._serializer4.PackTo(packer, objectTree.RaidBossLevel);
            this._serializer5.PackTo(packer, objectTree.RaidBossOwnPlayerDamage);
            this._serializer6.PackTo(packer, objectTree.WaveGaugeLevel);
            this._serializer1.PackTo(packer, objectTree.WaveGaugeTextKey);
            this._serializer7.PackTo(packer, objectTree.WaveGaugeType);
        }
        
        protected override Elsavio.Core.WebApi.Response.Battle.AdditionalInformation UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Battle.AdditionalInformation result = default(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation);
            result = new Elsavio.Core.WebApi.Response.Battle.AdditionalInformation();
            if (unpacker.IsArrayHeader)
            {
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable8 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable8 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = null;
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable8 = this._serializer0.UnpackFrom(disposable0);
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
                if ((object.ReferenceEquals(nullable8, null) == false))
                {
                    result.AfterBattleStory = nullable8;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable9 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable9 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = null;
                        disposable1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable9 = this._serializer0.UnpackFrom(disposable1);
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
                if ((object.ReferenceEquals(nullable9, null) == false))
                {
                    result.AfterBossDieStory = nullable9;
                }
                i = (i + 1);
                string nullable10 = default(string);
                if ((i < itemsCount))
                {
                    nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String BattleSubtitleTextKey");
                }
                if ((object.ReferenceEquals(nullable10, null) == false))
                {
                    result.BattleSubtitleTextKey = nullable10;
                }
                i = (i + 1);
                int[] nullable11 = default(int[]);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable11 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                        disposable2 = null;
                        disposable2 = unpacker.ReadSubtree();
                        try
                        {
                            nullable11 = this._serializer2.UnpackFrom(disposable2);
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
                if ((object.ReferenceEquals(nullable11, null) == false))
                {
                    result.BattleSubtitleTextParams = nullable11;
                }
                i = (i + 1);
                string nullable12 = default(string);
                if ((i < itemsCount))
                {
                    nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String BattleTitleTextKey");
                }
                if ((object.ReferenceEquals(nullable12, null) == false))
                {
                    result.BattleTitleTextKey = nullable12;
                }
                i = (i + 1);
                int[] nullable13 = default(int[]);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable13 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = null;
                        disposable3 = unpacker.ReadSubtree();
                        try
                        {
                            nullable13 = this._serializer2.UnpackFrom(disposable3);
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
                if ((object.ReferenceEquals(nullable13, null) == false))
                {
                    result.BattleTitleTextParams = nullable13;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable14 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable14 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                        disposable4 = null;
                        disposable4 = unpacker.ReadSubtree();
                        try
                        {
                            nullable14 = this._serializer0.UnpackFrom(disposable4);
                        }
                        finally
                        {
                            if ((disposable4 != null))
                            {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
                if ((object.ReferenceEquals(nullable14, null) == false))
                {
                    result.BeforeBattleStory = nullable14;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable15 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable15 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                        disposable5 = null;
                        disposable5 = unpacker.ReadSubtree();
                        try
                        {
                            nullable15 = this._serializer0.UnpackFrom(disposable5);
                        }
                        finally
                        {
                            if ((disposable5 != null))
                            {
                                disposable5.Dispose();
                            }
                        }
                    }
                }
                if ((object.ReferenceEquals(nullable15, null) == false))
                {
                    result.BeforeBossWaveStory = nullable15;
                }
                i = (i + 1);
                System.Nullable<uint> nullable16 = new System.Nullable<uint>();
                nullable16 = default(System.Nullable<uint>);
                if ((i < itemsCount))
                {
                    nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.Nullable`1[System.UInt32] EnemyFixedTotalMaxHP");
                }
                if (nullable16.HasValue)
                {
                    result.EnemyFixedTotalMaxHP = nullable16;
                }
                i = (i + 1);
                string nullable17 = default(string);
                if ((i < itemsCount))
                {
                    nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String EnemyPlayerName");
                }
                if ((object.ReferenceEquals(nullable17, null) == false))
                {
                    result.EnemyPlayerName = nullable17;
                }
                i = (i + 1);
                string nullable18 = default(string);
                if ((i < itemsCount))
                {
                    nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String OwnPlayerName");
                }
                if ((object.ReferenceEquals(nullable18, null) == false))
                {
                    result.OwnPlayerName = nullable18;
                }
                i = (i + 1);
                System.Nullable<byte> nullable19 = new System.Nullable<byte>();
                nullable19 = default(System.Nullable<byte>);
                if ((i < itemsCount))
                {
                    nullable19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "Byte RaidBossLevel");
                }
                if (nullable19.HasValue)
                {
                    result.RaidBossLevel = nullable19.Value;
                }
                i = (i + 1);
                System.Nullable<uint> nullable20 = new System.Nullable<uint>();
                nullable20 = default(System.Nullable<uint>);
                if ((i < itemsCount))
                {
                    nullable20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "UInt32 RaidBossOwnPlayerDamage");
                }
                if (nullable20.HasValue)
                {
                    result.RaidBossOwnPlayerDamage = nullable20.Value;
                }
                i = (i + 1);
                System.Nullable<byte> nullable21 = new System.Nullable<byte>();
                nullable21 = default(System.Nullable<byte>);
                if ((i < itemsCount))
                {
                    nullable21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.Nullable`1[System.Byte] WaveGaugeLevel");
                }
                if (nullable21.HasValue)
                {
                    result.WaveGaugeLevel = nullable21;
                }
                i = (i + 1);
                string nullable22 = default(string);
                if ((i < itemsCount))
                {
                    nullable22 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String WaveGaugeTextKey");
                }
                if ((object.ReferenceEquals(nullable22, null) == false))
                {
                    result.WaveGaugeTextKey = nullable22;
                }
                i = (i + 1);
                Elsavio.Core.Game.Battle.WaveGaugeType?nullable23 = default(Elsavio.Core.Game.Battle.WaveGaugeType?);
                nullable23 = default(Elsavio.Core.Game.Battle.WaveGaugeType?);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(15);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable23 = this._serializer7.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
                        disposable6 = null;
                        disposable6 = unpacker.ReadSubtree();
                        try
                        {
                            nullable23 = this._serializer7.UnpackFrom(disposable6);
                        }
                        finally
                        {
                            if ((disposable6 != null))
                            {
                                disposable6.Dispose();
                            }
                        }
                    }
                }
                if (nullable23.HasValue)
                {
                    result.WaveGaugeType = nullable23;
                }
                i = (i + 1);
            }
            else
            {
                int unpackingFieldsCount = default(int);
                unpackingFieldsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < unpackingFieldsCount); i0 = (i0 + 1))
                {
                    string memberName = default(string);
                    string valueMemberName = default(string);
                    valueMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "MemberName");
                    if ((valueMemberName != null))
                    {
                        memberName = valueMemberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "WaveGaugeType"))
                    {
                        Elsavio.Core.Game.Battle.WaveGaugeType?nullable24 = default(Elsavio.Core.Game.Battle.WaveGaugeType?);
                        nullable24 = default(Elsavio.Core.Game.Battle.WaveGaugeType?);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable24 = this._serializer7.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable7 = default(MsgPack.Unpacker);
                            disposable7 = null;
                            disposable7 = unpacker.ReadSubtree();
                            try
                            {
                                nullable24 = this._serializer7.UnpackFrom(disposable7);
                            }
                            finally
                            {
                                if ((disposable7 != null))
                                {
                                    disposable7.Dispose();
                                }
                            }
                        }
                        if (nullable24.HasValue)
                        {
                            result.WaveGaugeType = nullable24;
                        }
                        continue;
                    }
                    if ((memberName == "WaveGaugeTextKey"))
                    {
                        string nullable25 = default(string);
                        nullable25 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String WaveGaugeTextKey");
                        if ((object.ReferenceEquals(nullable25, null) == false))
                        {
                            result.WaveGaugeTextKey = nullable25;
                        }
                        continue;
                    }
                    if ((memberName == "WaveGaugeLevel"))
                    {
                        System.Nullable<byte> nullable26 = new System.Nullable<byte>();
                        nullable26 = default(System.Nullable<byte>);
                        nullable26 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.Nullable`1[System.Byte] WaveGaugeLevel");
                        if (nullable26.HasValue)
                        {
                            result.WaveGaugeLevel = nullable26;
                        }
                        continue;
                    }
                    if ((memberName == "RaidBossOwnPlayerDamage"))
                    {
                        System.Nullable<uint> nullable27 = new System.Nullable<uint>();
                        nullable27 = default(System.Nullable<uint>);
                        nullable27 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "UInt32 RaidBossOwnPlayerDamage");
                        if (nullable27.HasValue)
                        {
                            result.RaidBossOwnPlayerDamage = nullable27.Value;
                        }
                        continue;
                    }
                    if ((memberName == "RaidBossLevel"))
                    {
                        System.Nullable<byte> nullable28 = new System.Nullable<byte>();
                        nullable28 = default(System.Nullable<byte>);
                        nullable28 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "Byte RaidBossLevel");
                        if (nullable28.HasValue)
                        {
                            result.RaidBossLevel = nullable28.Value;
                        }
                        continue;
                    }
                    if ((memberName == "OwnPlayerName"))
                    {
                        string nullable29 = default(string);
                        nullable29 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String OwnPlayerName");
                        if ((object.ReferenceEquals(nullable29, null) == false))
                        {
                            result.OwnPlayerName = nullable29;
                        }
                        continue;
                    }
                    if ((memberName == "EnemyPlayerName"))
                    {
                        string nullable30 = default(string);
                        nullable30 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String EnemyPlayerName");
                        if ((object.ReferenceEquals(nullable30, null) == false))
                        {
                            result.EnemyPlayerName = nullable30;
                        }
                        continue;
                    }
                    if ((memberName == "EnemyFixedTotalMaxHP"))
                    {
                        System.Nullable<uint> nullable31 = new System.Nullable<uint>();
                        nullable31 = default(System.Nullable<uint>);
                        nullable31 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.Nullable`1[System.UInt32] EnemyFixedTotalMaxHP");
                        if (nullable31.HasValue)
                        {
                            result.EnemyFixedTotalMaxHP = nullable31;
                        }
                        continue;
                    }
                    if ((memberName == "BeforeBossWaveStory"))
                    {
                        Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable32 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable32 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable8 = default(MsgPack.Unpacker);
                            disposable8 = null;
                            disposable8 = unpacker.ReadSubtree();
                            try
                            {
                                nullable32 = this._serializer0.UnpackFrom(disposable8);
                            }
                            finally
                            {
                                if ((disposable8 != null))
                                {
                                    disposable8.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable32, null) == false))
                        {
                            result.BeforeBossWaveStory = nullable32;
                        }
                        continue;
                    }
                    if ((memberName == "BeforeBattleStory"))
                    {
                        Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable33 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable33 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable9 = default(MsgPack.Unpacker);
                            disposable9 = null;
                            disposable9 = unpacker.ReadSubtree();
                            try
                            {
                                nullable33 = this._serializer0.UnpackFrom(disposable9);
                            }
                            finally
                            {
                                if ((disposable9 != null))
                                {
                                    disposable9.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable33, null) == false))
                        {
                            result.BeforeBattleStory = nullable33;
                        }
                        continue;
                    }
                    if ((memberName == "BattleTitleTextParams"))
                    {
                        int[] nullable34 = default(int[]);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable34 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable10 = default(MsgPack.Unpacker);
                            disposable10 = null;
                            disposable10 = unpacker.ReadSubtree();
                            try
                            {
                                nullable34 = this._serializer2.UnpackFrom(disposable10);
                            }
                            finally
                            {
                                if ((disposable10 != null))
                                {
                                    disposable10.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable34, null) == false))
                        {
                            result.BattleTitleTextParams = nullable34;
                        }
                        continue;
                    }
                    if ((memberName == "BattleTitleTextKey"))
                    {
                        string nullable35 = default(string);
                        nullable35 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String BattleTitleTextKey");
                        if ((object.ReferenceEquals(nullable35, null) == false))
                        {
                            result.BattleTitleTextKey = nullable35;
                        }
                        continue;
                    }
                    if ((memberName == "BattleSubtitleTextParams"))
                    {
                        int[] nullable36 = default(int[]);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable36 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable11 = default(MsgPack.Unpacker);
                            disposable11 = null;
                            disposable11 = unpacker.ReadSubtree();
                            try
                            {
                                nullable36 = this._serializer2.UnpackFrom(disposable11);
                            }
                            finally
                            {
                                if ((disposable11 != null))
                                {
                                    disposable11.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable36, null) == false))
                        {
                            result.BattleSubtitleTextParams = nullable36;
                        }
                        continue;
                    }
                    if ((memberName == "BattleSubtitleTextKey"))
                    {
                        string nullable37 = default(string);
                        nullable37 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation), "System.String BattleSubtitleTextKey");
                        if ((object.ReferenceEquals(nullable37, null) == false))
                        {
                            result.BattleSubtitleTextKey = nullable37;
                        }
                        continue;
                    }
                    if ((memberName == "AfterBossDieStory"))
                    {
                        Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable38 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable38 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable12 = default(MsgPack.Unpacker);
                            disposable12 = null;
                            disposable12 = unpacker.ReadSubtree();
                            try
                            {
                                nullable38 = this._serializer0.UnpackFrom(disposable12);
                            }
                            finally
                            {
                                if ((disposable12 != null))
                                {
                                    disposable12.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable38, null) == false))
                        {
                            result.AfterBossDieStory = nullable38;
                        }
                        continue;
                    }
                    if ((memberName == "AfterBattleStory"))
                    {
                        Elsavio.Core.WebApi.Response.Battle.CpuBattleStory nullable39 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable39 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable13 = default(MsgPack.Unpacker);
                            disposable13 = null;
                            disposable13 = unpacker.ReadSubtree();
                            try
                            {
                                nullable39 = this._serializer0.UnpackFrom(disposable13);
                            }
                            finally
                            {
                                if ((disposable13 != null))
                                {
                                    disposable13.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable39, null) == false))
                        {
                            result.AfterBattleStory = nullable39;
                        }
                        continue;
                    }
                    unpacker.Skip();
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
            return whenFalse;
        }
    }
}
