namespace Elsavio.MessagePackSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Battle_StartBattleResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.StartBattleResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.AdditionalInformation> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<Elsavio.Core.WebApi.Response.Possession.PossessionObject>>>> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError>> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer5;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]> _serializer6;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer7;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer8;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.BattleWave[]> _serializer9;
        
        public Elsavio_Core_WebApi_Response_Battle_StartBattleResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.AdditionalInformation>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<byte>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<Elsavio.Core.WebApi.Response.Possession.PossessionObject>>>>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError>>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<bool>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]>(schema6);
            MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<ushort>(schema7);
            MsgPack.Serialization.PolymorphismSchema schema8 = default(MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            this._serializer8 = context.GetSerializer<string>(schema8);
            MsgPack.Serialization.PolymorphismSchema schema9 = default(MsgPack.Serialization.PolymorphismSchema);
            schema9 = null;
            this._serializer9 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.BattleWave[]>(schema9);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Battle.StartBattleResponse objectTree) {
            packer.PackArrayHeader(15);
            this._serializer0.PackTo(packer, objectTree.AdditionalInformation);
            this._serializer1.PackTo(packer, objectTree.BattleAutoMode);
            this._serializer1.PackTo(packer, objectTree.BattleTimeSecond);
            this._serializer2.PackTo(packer, objectTree.BgmSoundID);
            this._serializer2.PackTo(packer, objectTree.CharacterExp);
            this._serializer3.PackTo(packer, objectTree.DropPossessionObjects);
            this._serializer2.PackTo(packer, objectTree.FieldID);
            this._serializer2.PackTo(packer, objectTree.Gold);
            this._serializer4.PackTo(packer, objectTree.InitialError);
            this._serializer5.PackTo(packer, objectTree.LoopBattle);
            this._serializer6.PackTo(packer, objectTree.OwnCharacters);
            this._serializer7.PackTo(packer, objectTree.PlayerExp);
            this._serializer8.PackTo(packer, objectTree.SessionID);
            this._serializer5.PackTo(packer, objectTree.UnlimitedHPEnemyBattle);
            this._serializer9.PackTo(packer, objectTree.Waves);
        }
        
        protected override Elsavio.Core.WebApi.Response.Battle.StartBattleResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Battle.StartBattleResponse result = default(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse);
            result = new Elsavio.Core.WebApi.Response.Battle.StartBattleResponse();
            if (unpacker.IsArrayHeader) {
                int nullableCount5 = default(int);
                int nullableCount6 = default(int);
                nullableCount6 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Battle.AdditionalInformation nullable4 = default(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation);
                nullable4 = null;
                if ((nullableCount5 < nullableCount6)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable4 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = null;
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable4 = this._serializer0.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((object)subtreeUnpacker != null) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null)) {
                    result.AdditionalInformation = nullable4;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<byte> nullable5 = default(System.Nullable<byte>);
                nullable5 = default(System.Nullable<byte>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Byte BattleAutoMode");
                }
                if (nullable5.HasValue) {
                    result.BattleAutoMode = nullable5.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<byte> nullable6 = default(System.Nullable<byte>);
                nullable6 = default(System.Nullable<byte>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Byte BattleTimeSecond");
                }
                if (nullable6.HasValue) {
                    result.BattleTimeSecond = nullable6.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
                nullable7 = default(System.Nullable<uint>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 BgmSoundID");
                }
                if (nullable7.HasValue) {
                    result.BgmSoundID = nullable7.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<uint> nullable8 = default(System.Nullable<uint>);
                nullable8 = default(System.Nullable<uint>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 CharacterExp");
                }
                if (nullable8.HasValue) {
                    result.CharacterExp = nullable8.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<Elsavio.Core.WebApi.Response.Possession.PossessionObject>>> nullable9 = default(System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<Elsavio.Core.WebApi.Response.Possession.PossessionObject>>>);
                nullable9 = null;
                if ((nullableCount5 < nullableCount6)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable9 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable9 = this._serializer3.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((object)subtreeUnpacker1 != null) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable9 != null)) {
                    result.DropPossessionObjects = nullable9;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
                nullable10 = default(System.Nullable<uint>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 FieldID");
                }
                if (nullable10.HasValue) {
                    result.FieldID = nullable10.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<uint> nullable11 = default(System.Nullable<uint>);
                nullable11 = default(System.Nullable<uint>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 Gold");
                }
                if (nullable11.HasValue) {
                    result.Gold = nullable11.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError> nullable12 = default(System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError>);
                nullable12 = default(System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError>);
                if ((nullableCount5 < nullableCount6)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(8);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable12 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = null;
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try {
                            nullable12 = this._serializer4.UnpackFrom(subtreeUnpacker2);
                        }
                        finally {
                            if ((object)subtreeUnpacker2 != null) {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if (nullable12.HasValue) {
                    result.InitialError = nullable12;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<bool> nullable13 = default(System.Nullable<bool>);
                nullable13 = default(System.Nullable<bool>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Boolean LoopBattle");
                }
                if (nullable13.HasValue) {
                    result.LoopBattle = nullable13.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] nullable14 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
                nullable14 = null;
                if ((nullableCount5 < nullableCount6)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(10);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable14 = this._serializer6.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = null;
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try {
                            nullable14 = this._serializer6.UnpackFrom(subtreeUnpacker3);
                        }
                        finally {
                            if ((object)subtreeUnpacker3 != null) {
                                subtreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((nullable14 != null)) {
                    result.OwnCharacters = nullable14;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<ushort> nullable15 = default(System.Nullable<ushort>);
                nullable15 = default(System.Nullable<ushort>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt16 PlayerExp");
                }
                if (nullable15.HasValue) {
                    result.PlayerExp = nullable15.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.String nullable16 = default(System.String);
                nullable16 = default(System.String);
                if ((nullableCount5 < nullableCount6)) {
                    nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "System.String SessionID");
                }
                if ((nullable16 != null)) {
                    result.SessionID = nullable16;
                }
                nullableCount5 = (nullableCount5 + 1);
                System.Nullable<bool> nullable17 = default(System.Nullable<bool>);
                nullable17 = default(System.Nullable<bool>);
                if ((nullableCount5 < nullableCount6)) {
                    nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Boolean UnlimitedHPEnemyBattle");
                }
                if (nullable17.HasValue) {
                    result.UnlimitedHPEnemyBattle = nullable17.Value;
                }
                nullableCount5 = (nullableCount5 + 1);
                Elsavio.Core.WebApi.Response.Battle.BattleWave[] nullable18 = default(Elsavio.Core.WebApi.Response.Battle.BattleWave[]);
                nullable18 = null;
                if ((nullableCount5 < nullableCount6)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(14);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable18 = this._serializer9.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                        subtreeUnpacker4 = null;
                        subtreeUnpacker4 = unpacker.ReadSubtree();
                        try {
                            nullable18 = this._serializer9.UnpackFrom(subtreeUnpacker4);
                        }
                        finally {
                            if ((object)subtreeUnpacker4 != null) {
                                subtreeUnpacker4.Dispose();
                            }
                        }
                    }
                }
                if ((nullable18 != null)) {
                    result.Waves = nullable18;
                }
                nullableCount5 = (nullableCount5 + 1);
            }
            else {
                int nullableCount7 = default(int);
                nullableCount7 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (
                int itemIndex = 0; (itemIndex < nullableCount7); 
                itemIndex = (itemIndex + 1)) {
                    System.String nullable26 = default(System.String);
                    nullable26 = null;
                    System.String nullable27 = default(System.String);
                    nullable27 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "MemberName");
                    if ((nullable27 != null)) {
                        nullable26 = nullable27;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable26 == "Waves")) {
                        Elsavio.Core.WebApi.Response.Battle.BattleWave[] nullable28 = default(Elsavio.Core.WebApi.Response.Battle.BattleWave[]);
                        nullable28 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable28 = this._serializer9.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
                            subtreeUnpacker5 = null;
                            subtreeUnpacker5 = unpacker.ReadSubtree();
                            try {
                                nullable28 = this._serializer9.UnpackFrom(subtreeUnpacker5);
                            }
                            finally {
                                if ((object)subtreeUnpacker5 != null) {
                                    subtreeUnpacker5.Dispose();
                                }
                            }
                        }
                        if ((nullable28 != null)) {
                            result.Waves = nullable28;
                        }
                    }
                    else {
                        if ((nullable26 == "UnlimitedHPEnemyBattle")) {
                            System.Nullable<bool> nullable29 = default(System.Nullable<bool>);
                            nullable29 = default(System.Nullable<bool>);
                            nullable29 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Boolean UnlimitedHPEnemyBattle");
                            if (nullable29.HasValue) {
                                result.UnlimitedHPEnemyBattle = nullable29.Value;
                            }
                        }
                        else {
                            if ((nullable26 == "SessionID")) {
                                System.String nullable30 = default(System.String);
                                nullable30 = default(System.String);
                                nullable30 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "System.String SessionID");
                                if ((nullable30 != null)) {
                                    result.SessionID = nullable30;
                                }
                            }
                            else {
                                if ((nullable26 == "PlayerExp")) {
                                    System.Nullable<ushort> nullable31 = default(System.Nullable<ushort>);
                                    nullable31 = default(System.Nullable<ushort>);
                                    nullable31 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt16 PlayerExp");
                                    if (nullable31.HasValue) {
                                        result.PlayerExp = nullable31.Value;
                                    }
                                }
                                else {
                                    if ((nullable26 == "OwnCharacters")) {
                                        Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] nullable32 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
                                        nullable32 = null;
                                        if ((unpacker.Read() == false)) {
                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                        }
                                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                    == false)) {
                                            nullable32 = this._serializer6.UnpackFrom(unpacker);
                                        }
                                        else {
                                            MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
                                            subtreeUnpacker6 = null;
                                            subtreeUnpacker6 = unpacker.ReadSubtree();
                                            try {
                                                nullable32 = this._serializer6.UnpackFrom(subtreeUnpacker6);
                                            }
                                            finally {
                                                if ((object)subtreeUnpacker6 != null) {
                                                    subtreeUnpacker6.Dispose();
                                                }
                                            }
                                        }
                                        if ((nullable32 != null)) {
                                            result.OwnCharacters = nullable32;
                                        }
                                    }
                                    else {
                                        if ((nullable26 == "LoopBattle")) {
                                            System.Nullable<bool> nullable33 = default(System.Nullable<bool>);
                                            nullable33 = default(System.Nullable<bool>);
                                            nullable33 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Boolean LoopBattle");
                                            if (nullable33.HasValue) {
                                                result.LoopBattle = nullable33.Value;
                                            }
                                        }
                                        else {
                                            if ((nullable26 == "InitialError")) {
                                                System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError> nullable34 = default(System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError>);
                                                nullable34 = default(System.Nullable<Elsavio.Core.Game.Battle.BattleInitialError>);
                                                if ((unpacker.Read() == false)) {
                                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                }
                                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                            == false)) {
                                                    nullable34 = this._serializer4.UnpackFrom(unpacker);
                                                }
                                                else {
                                                    MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
                                                    subtreeUnpacker7 = null;
                                                    subtreeUnpacker7 = unpacker.ReadSubtree();
                                                    try {
                                                        nullable34 = this._serializer4.UnpackFrom(subtreeUnpacker7);
                                                    }
                                                    finally {
                                                        if ((object)subtreeUnpacker7 != null) {
                                                            subtreeUnpacker7.Dispose();
                                                        }
                                                    }
                                                }
                                                if (nullable34.HasValue) {
                                                    result.InitialError = nullable34;
                                                }
                                            }
                                            else {
                                                if ((nullable26 == "Gold")) {
                                                    System.Nullable<uint> nullable35 = default(System.Nullable<uint>);
                                                    nullable35 = default(System.Nullable<uint>);
                                                    nullable35 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 Gold");
                                                    if (nullable35.HasValue) {
                                                        result.Gold = nullable35.Value;
                                                    }
                                                }
                                                else {
                                                    if ((nullable26 == "FieldID")) {
                                                        System.Nullable<uint> nullable36 = default(System.Nullable<uint>);
                                                        nullable36 = default(System.Nullable<uint>);
                                                        nullable36 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 FieldID");
                                                        if (nullable36.HasValue) {
                                                            result.FieldID = nullable36.Value;
                                                        }
                                                    }
                                                    else {
                                                        if ((nullable26 == "DropPossessionObjects")) {
                                                            System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<Elsavio.Core.WebApi.Response.Possession.PossessionObject>>> nullable37 = default(System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.List<Elsavio.Core.WebApi.Response.Possession.PossessionObject>>>);
                                                            nullable37 = null;
                                                            if ((unpacker.Read() == false)) {
                                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                            }
                                                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                        == false)) {
                                                                nullable37 = this._serializer3.UnpackFrom(unpacker);
                                                            }
                                                            else {
                                                                MsgPack.Unpacker subtreeUnpacker8 = default(MsgPack.Unpacker);
                                                                subtreeUnpacker8 = null;
                                                                subtreeUnpacker8 = unpacker.ReadSubtree();
                                                                try {
                                                                    nullable37 = this._serializer3.UnpackFrom(subtreeUnpacker8);
                                                                }
                                                                finally {
                                                                    if ((object)subtreeUnpacker8 != null) {
                                                                        subtreeUnpacker8.Dispose();
                                                                    }
                                                                }
                                                            }
                                                            if ((nullable37 != null)) {
                                                                result.DropPossessionObjects = nullable37;
                                                            }
                                                        }
                                                        else {
                                                            if ((nullable26 == "CharacterExp")) {
                                                                System.Nullable<uint> nullable38 = default(System.Nullable<uint>);
                                                                nullable38 = default(System.Nullable<uint>);
                                                                nullable38 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 CharacterExp");
                                                                if (nullable38.HasValue) {
                                                                    result.CharacterExp = nullable38.Value;
                                                                }
                                                            }
                                                            else {
                                                                if ((nullable26 == "BgmSoundID")) {
                                                                    System.Nullable<uint> nullable39 = default(System.Nullable<uint>);
                                                                    nullable39 = default(System.Nullable<uint>);
                                                                    nullable39 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "UInt32 BgmSoundID");
                                                                    if (nullable39.HasValue) {
                                                                        result.BgmSoundID = nullable39.Value;
                                                                    }
                                                                }
                                                                else {
                                                                    if ((nullable26 == "BattleTimeSecond")) {
                                                                        System.Nullable<byte> nullable40 = default(System.Nullable<byte>);
                                                                        nullable40 = default(System.Nullable<byte>);
                                                                        nullable40 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Byte BattleTimeSecond");
                                                                        if (nullable40.HasValue) {
                                                                            result.BattleTimeSecond = nullable40.Value;
                                                                        }
                                                                    }
                                                                    else {
                                                                        if ((nullable26 == "BattleAutoMode")) {
                                                                            System.Nullable<byte> nullable41 = default(System.Nullable<byte>);
                                                                            nullable41 = default(System.Nullable<byte>);
                                                                            nullable41 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.StartBattleResponse), "Byte BattleAutoMode");
                                                                            if (nullable41.HasValue) {
                                                                                result.BattleAutoMode = nullable41.Value;
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((nullable26 == "AdditionalInformation")) {
                                                                                Elsavio.Core.WebApi.Response.Battle.AdditionalInformation nullable42 = default(Elsavio.Core.WebApi.Response.Battle.AdditionalInformation);
                                                                                nullable42 = null;
                                                                                if ((unpacker.Read() == false)) {
                                                                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                                                }
                                                                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                                            == false)) {
                                                                                    nullable42 = this._serializer0.UnpackFrom(unpacker);
                                                                                }
                                                                                else {
                                                                                    MsgPack.Unpacker subtreeUnpacker9 = default(MsgPack.Unpacker);
                                                                                    subtreeUnpacker9 = null;
                                                                                    subtreeUnpacker9 = unpacker.ReadSubtree();
                                                                                    try {
                                                                                        nullable42 = this._serializer0.UnpackFrom(subtreeUnpacker9);
                                                                                    }
                                                                                    finally {
                                                                                        if ((object)subtreeUnpacker9 != null) {
                                                                                            subtreeUnpacker9.Dispose();
                                                                                        }
                                                                                    }
                                                                                }
                                                                                if ((nullable42 != null)) {
                                                                                    result.AdditionalInformation = nullable42;
                                                                                }
                                                                            }
                                                                            else {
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
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
