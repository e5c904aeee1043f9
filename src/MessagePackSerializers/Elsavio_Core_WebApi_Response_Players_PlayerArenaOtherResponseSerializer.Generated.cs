namespace Elsavio.MessagePackSerializers {
    using System;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Players_PlayerArenaOtherResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<System.UInt32> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Players_PlayerArenaOtherResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<System.UInt32>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse objectTree) {
            packer.PackArrayHeader(10);
            this._serializer0.PackTo(packer, objectTree.AllHP);
            this._serializer0.PackTo(packer, objectTree.AllStrength);
            this._serializer1.PackTo(packer, objectTree.DeckCharacters);
            this._serializer0.PackTo(packer, objectTree.DefenseLoseNum);
            this._serializer0.PackTo(packer, objectTree.DefenseWinNum);
            this._serializer0.PackTo(packer, objectTree.OffenseLoseNum);
            this._serializer0.PackTo(packer, objectTree.OffenseWinNum);
            this._serializer2.PackTo(packer, objectTree.OtherPlayerStatus);
            this._serializer0.PackTo(packer, objectTree.Rank);
            this._serializer0.PackTo(packer, objectTree.RatingPoint);
        }
        
        protected override Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse result = default(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse);
            result = new Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse();
            if (unpacker.IsArrayHeader) {
                int nullCount = 0;
                int itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.UInt32? tempResult0 = default(System.UInt32?);
                tempResult0 = null;
                if ((nullCount < itemsCount)) {
                    tempResult0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 AllHP");
                }
                if ((tempResult0 != null)) {
                    result.AllHP = tempResult0.Value;
                }
                nullCount = (nullCount + 1);
                System.UInt32? tempResult1 = default(System.UInt32?);
                tempResult1 = null;
                if ((nullCount < itemsCount)) {
                    tempResult1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 AllStrength");
                }
                if ((tempResult1 != null)) {
                    result.AllStrength = tempResult1.Value;
                }
                nullCount = (nullCount + 1);
                Elsavio.Core.WebApi.Response.PlayerCharacter[] tempResult2 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
                tempResult2 = null;
                if ((nullCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tempResult2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = null;
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            tempResult2 = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((tempResult2 != null)) {
                    result.DeckCharacters = tempResult2;
                }
                nullCount = (nullCount + 1);
                System.UInt32? tempResult3 = default(System.UInt32?);
                tempResult3 = null;
                if ((nullCount < itemsCount)) {
                    tempResult3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 DefenseLoseNum");
                }
                if ((tempResult3 != null)) {
                    result.DefenseLoseNum = tempResult3.Value;
                }
                nullCount = (nullCount + 1);
                System.UInt32? tempResult4 = default(System.UInt32?);
                tempResult4 = null;
                if ((nullCount < itemsCount)) {
                    tempResult4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 DefenseWinNum");
                }
                if ((tempResult4 != null)) {
                    result.DefenseWinNum = tempResult4.Value;
                }
                nullCount = (nullCount + 1);
                System.UInt32? tempResult5 = default(System.UInt32?);
                tempResult5 = null;
                if ((nullCount < itemsCount)) {
                    tempResult5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 OffenseLoseNum");
                }
                if ((tempResult5 != null)) {
                    result.OffenseLoseNum = tempResult5.Value;
                }
                nullCount = (nullCount + 1);
                System.UInt32? tempResult6 = default(System.UInt32?);
                tempResult6 = null;
                if ((nullCount < itemsCount)) {
                    tempResult6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 OffenseWinNum");
                }
                if ((tempResult6 != null)) {
                    result.OffenseWinNum = tempResult6.Value;
                }
                nullCount = (nullCount + 1);
                Elsavio.Core.WebApi.Response.OtherPlayerStatus tempResult7 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                tempResult7 = null;
                if ((nullCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tempResult7 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = null;
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            tempResult7 = this._serializer2.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((tempResult7 != null)) {
                    result.OtherPlayerStatus = tempResult7;
                }
                nullCount = (nullCount + 1);
                System.UInt32? tempResult8 = default(System.UInt32?);
                tempResult8 = null;
                if ((nullCount < itemsCount)) {
                    tempResult8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 Rank");
                }
                if ((tempResult8 != null)) {
                    result.Rank = tempResult8.Value;
                }
                nullCount = (nullCount + 1);
                System.UInt32? tempResult9 = default(System.UInt32?);
                tempResult9 = null;
                if ((nullCount < itemsCount)) {
                    tempResult9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 RatingPoint");
                }
                if ((tempResult9 != null)) {
                    result.RatingPoint = tempResult9.Value;
                }
                nullCount = (nullCount + 1);
            }
            else {
                int itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string tempKey = default(string);
                    tempKey = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "MemberName");
                    if ((tempKey != null)) {
                        memberName = tempKey;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "RatingPoint")) {
                        System.UInt32? tempResult10 = default(System.UInt32?);
                        tempResult10 = null;
                        tempResult10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 RatingPoint");
                        if ((tempResult10 != null)) {
                            result.RatingPoint = tempResult10.Value;
                        }
                    }
                    else {
                        if ((memberName == "Rank")) {
                            System.UInt32? tempResult11 = default(System.UInt32?);
                            tempResult11 = null;
                            tempResult11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 Rank");
                            if ((tempResult11 != null)) {
                                result.Rank = tempResult11.Value;
                            }
                        }
                        else {
                            if ((memberName == "OtherPlayerStatus")) {
                                Elsavio.Core.WebApi.Response.OtherPlayerStatus tempResult12 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                                tempResult12 = null;
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    tempResult12 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                                    subTreeUnpacker = null;
                                    subTreeUnpacker = unpacker.ReadSubtree();
                                    try {
                                        tempResult12 = this._serializer2.UnpackFrom(subTreeUnpacker);
                                    }
                                    finally {
                                        if ((subTreeUnpacker != null)) {
                                            subTreeUnpacker.Dispose();
                                        }
                                    }
                                }
                                if ((tempResult12 != null)) {
                                    result.OtherPlayerStatus = tempResult12;
                                }
                            }
                            else {
                                if ((memberName == "OffenseWinNum")) {
                                    System.UInt32? tempResult13 = default(System.UInt32?);
                                    tempResult13 = null;
                                    tempResult13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 OffenseWinNum");
                                    if ((tempResult13 != null)) {
                                        result.OffenseWinNum = tempResult13.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "OffenseLoseNum")) {
                                        System.UInt32? tempResult14 = default(System.UInt32?);
                                        tempResult14 = null;
                                        tempResult14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 OffenseLoseNum");
                                        if ((tempResult14 != null)) {
                                            result.OffenseLoseNum = tempResult14.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "DefenseWinNum")) {
                                            System.UInt32? tempResult15 = default(System.UInt32?);
                                            tempResult15 = null;
                                            tempResult15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 DefenseWinNum");
                                            if ((tempResult15 != null)) {
                                                result.DefenseWinNum = tempResult15.Value;
                                            }
                                        }
                                        else {
                                            if ((memberName == "DefenseLoseNum")) {
                                                System.UInt32? tempResult16 = default(System.UInt32?);
                                                tempResult16 = null;
                                                tempResult16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 DefenseLoseNum");
                                                if ((tempResult16 != null)) {
                                                    result.DefenseLoseNum = tempResult16.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName == "DeckCharacters")) {
                                                    Elsavio.Core.WebApi.Response.PlayerCharacter[] tempResult17 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
                                                    tempResult17 = null;
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        tempResult17 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                                                        subTreeUnpacker = null;
                                                        subTreeUnpacker = unpacker.ReadSubtree();
                                                        try {
                                                            tempResult17 = this._serializer1.UnpackFrom(subTreeUnpacker);
                                                        }
                                                        finally {
                                                            if ((subTreeUnpacker != null)) {
                                                                subTreeUnpacker.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((tempResult17 != null)) {
                                                        result.DeckCharacters = tempResult17;
                                                    }
                                                }
                                                else {
                                                    if ((memberName == "AllStrength")) {
                                                        System.UInt32? tempResult18 = default(System.UInt32?);
                                                        tempResult18 = null;
                                                        tempResult18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 AllStrength");
                                                        if ((tempResult18 != null)) {
                                                            result.AllStrength = tempResult18.Value;
                                                        }
                                                    }
                                                    else {
                                                        if ((memberName == "AllHP")) {
                                                            System.UInt32? tempResult19 = default(System.UInt32?);
                                                            tempResult19 = null;
                                                            tempResult19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerArenaOtherResponse), "UInt32 AllHP");
                                                            if ((tempResult19 != null)) {
                                                                result.AllHP = tempResult19.Value;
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
