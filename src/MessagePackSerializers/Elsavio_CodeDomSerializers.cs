namespace Elsavio.MessagePackSerializers {
    
    
    #region Elsavio_Core_WebApi_Response_Guild_GuildMemberPlayerStatusSerializer
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Guild_GuildMemberPlayerStatusSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus> {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Guild.GuildRole>> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer5;
        
        public Elsavio_Core_WebApi_Response_Guild_GuildMemberPlayerStatusSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<bool>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<uint>>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Guild.GuildRole>>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<ushort>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<string>(schema5);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus objectTree) {
            packer.PackArrayHeader(7);
            this._serializer0.PackTo(packer, objectTree.AvatarCharacterID);
            this._serializer1.PackTo(packer, objectTree.CanGreet);
            this._serializer2.PackTo(packer, objectTree.GuildID);
            this._serializer3.PackTo(packer, objectTree.GuildRole);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer4.PackTo(packer, objectTree.Level);
            this._serializer5.PackTo(packer, objectTree.Name);
        }
        
        protected override Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus result = default(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus);
            result = new Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> resultAvatarCharacterID = default(System.Nullable<uint>);
                resultAvatarCharacterID = null;
                if ((unpacked < itemsCount)) {
                    resultAvatarCharacterID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "UInt32 AvatarCharacterID");
                }
                if (resultAvatarCharacterID.HasValue) {
                    result.AvatarCharacterID = resultAvatarCharacterID.Value;
                }
                unpacked = (unpacked + 1);
                System.Nullable<bool> resultCanGreet = default(System.Nullable<bool>);
                resultCanGreet = null;
                if ((unpacked < itemsCount)) {
                    resultCanGreet = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "Boolean CanGreet");
                }
                if (resultCanGreet.HasValue) {
                    result.CanGreet = resultCanGreet.Value;
                }
                unpacked = (unpacked + 1);
                System.Nullable<uint> resultGuildID = default(System.Nullable<uint>);
                resultGuildID = null;
                if ((unpacked < itemsCount)) {
                    resultGuildID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "System.Nullable`1[System.UInt32] GuildID");
                }
                if ((resultGuildID != null)) {
                    result.GuildID = resultGuildID;
                }
                unpacked = (unpacked + 1);
                System.Nullable<Elsavio.Core.Game.Guild.GuildRole> resultGuildRole = default(System.Nullable<Elsavio.Core.Game.Guild.GuildRole>);
                resultGuildRole = null;
                if ((unpacked < itemsCount)) {
                    if (unpacker.Read()) {
                        if ((unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                            subtreeUnpacker0 = null;
                            subtreeUnpacker0 = unpacker.ReadSubtree();
                            try {
                                resultGuildRole = this._serializer3.UnpackFrom(subtreeUnpacker0);
                            }
                            finally {
                                if ((subtreeUnpacker0 != null)) {
                                    ((System.IDisposable)(subtreeUnpacker0)).Dispose();
                                }
                            }
                        }
                        else {
                            resultGuildRole = this._serializer3.UnpackFrom(unpacker);
                        }
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                }
                if (resultGuildRole.HasValue) {
                    result.GuildRole = resultGuildRole.Value;
                }
                unpacked = (unpacked + 1);
                System.Nullable<uint> resultID = default(System.Nullable<uint>);
                resultID = null;
                if ((unpacked < itemsCount)) {
                    resultID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "UInt32 ID");
                }
                if (resultID.HasValue) {
                    result.ID = resultID.Value;
                }
                unpacked = (unpacked + 1);
                System.Nullable<ushort> resultLevel = default(System.Nullable<ushort>);
                resultLevel = null;
                if ((unpacked < itemsCount)) {
                    resultLevel = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "UInt16 Level");
                }
                if (resultLevel.HasValue) {
                    result.Level = resultLevel.Value;
                }
                unpacked = (unpacked + 1);
                string resultName = default(string);
                resultName = null;
                if ((unpacked < itemsCount)) {
                    resultName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "System.String Name");
                }
                if ((resultName != null)) {
                    result.Name = resultName;
                }
                unpacked = (unpacked + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    key = null;
                    string memberName = default(string);
                    memberName = null;
                    string preReadName = default(string);
                    preReadName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "MemberName");
                    if ((preReadName != null)) {
                        memberName = preReadName;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    key = memberName;
                    if ((key == "AvatarCharacterID")) {
                        System.Nullable<uint> resultAvatarCharacterID = default(System.Nullable<uint>);
                        resultAvatarCharacterID = null;
                        resultAvatarCharacterID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "UInt32 AvatarCharacterID");
                        if (resultAvatarCharacterID.HasValue) {
                            result.AvatarCharacterID = resultAvatarCharacterID.Value;
                        }
                    }
                    else {
                        if ((key == "CanGreet")) {
                            System.Nullable<bool> resultCanGreet = default(System.Nullable<bool>);
                            resultCanGreet = null;
                            resultCanGreet = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "Boolean CanGreet");
                            if (resultCanGreet.HasValue) {
                                result.CanGreet = resultCanGreet.Value;
                            }
                        }
                        else {
                            if ((key == "GuildID")) {
                                System.Nullable<uint> resultGuildID = default(System.Nullable<uint>);
                                resultGuildID = null;
                                resultGuildID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "System.Nullable`1[System.UInt32] GuildID");
                                if ((resultGuildID != null)) {
                                    result.GuildID = resultGuildID;
                                }
                            }
                            else {
                                if ((key == "GuildRole")) {
                                    System.Nullable<Elsavio.Core.Game.Guild.GuildRole> resultGuildRole = default(System.Nullable<Elsavio.Core.Game.Guild.GuildRole>);
                                    resultGuildRole = null;
                                    if (unpacker.Read()) {
                                        if ((unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                            MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                            subtreeUnpacker0 = null;
                                            subtreeUnpacker0 = unpacker.ReadSubtree();
                                            try {
                                                resultGuildRole = this._serializer3.UnpackFrom(subtreeUnpacker0);
                                            }
                                            finally {
                                                if ((subtreeUnpacker0 != null)) {
                                                    ((System.IDisposable)(subtreeUnpacker0)).Dispose();
                                                }
                                            }
                                        }
                                        else {
                                            resultGuildRole = this._serializer3.UnpackFrom(unpacker);
                                        }
                                    }
                                    else {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (resultGuildRole.HasValue) {
                                        result.GuildRole = resultGuildRole.Value;
                                    }
                                }
                                else {
                                    if ((key == "ID")) {
                                        System.Nullable<uint> resultID = default(System.Nullable<uint>);
                                        resultID = null;
                                        resultID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "UInt32 ID");
                                        if (resultID.HasValue) {
                                            result.ID = resultID.Value;
                                        }
                                    }
                                    else {
                                        if ((key == "Level")) {
                                            System.Nullable<ushort> resultLevel = default(System.Nullable<ushort>);
                                            resultLevel = null;
                                            resultLevel = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "UInt16 Level");
                                            if (resultLevel.HasValue) {
                                                result.Level = resultLevel.Value;
                                            }
                                        }
                                        else {
                                            if ((key == "Name")) {
                                                string resultName = default(string);
                                                resultName = null;
                                                resultName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus), "System.String Name");
                                                if ((resultName != null)) {
                                                    result.Name = resultName;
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
    
    #endregion

    #region Elsavio_Core_WebApi_Response_Guild_GuildRequestSerializer
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Guild_GuildRequestSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildRequest> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Guild_GuildRequestSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.GuildRequest objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Requester);
        }
        
        protected override Elsavio.Core.WebApi.Response.Guild.GuildRequest UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Guild.GuildRequest result = default(Elsavio.Core.WebApi.Response.Guild.GuildRequest);
            result = new Elsavio.Core.WebApi.Response.Guild.GuildRequest();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.OtherPlayerStatus resultRequester = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                resultRequester = null;
                if ((unpacked < itemsCount)) {
                    if (unpacker.Read()) {
                        if ((unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                            subtreeUnpacker0 = null;
                            subtreeUnpacker0 = unpacker.ReadSubtree();
                            try {
                                resultRequester = this._serializer0.UnpackFrom(subtreeUnpacker0);
                            }
                            finally {
                                if ((subtreeUnpacker0 != null)) {
                                    ((System.IDisposable)(subtreeUnpacker0)).Dispose();
                                }
                            }
                        }
                        else {
                            resultRequester = this._serializer0.UnpackFrom(unpacker);
                        }
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                }
                if ((resultRequester != null)) {
                    result.Requester = resultRequester;
                }
                unpacked = (unpacked + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    key = null;
                    string memberName = default(string);
                    memberName = null;
                    string preReadName = default(string);
                    preReadName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GuildRequest), "MemberName");
                    if ((preReadName != null)) {
                        memberName = preReadName;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    key = memberName;
                    if ((key == "Requester")) {
                        Elsavio.Core.WebApi.Response.OtherPlayerStatus resultRequester = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                        resultRequester = null;
                        if (unpacker.Read()) {
                            if ((unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                subtreeUnpacker0 = null;
                                subtreeUnpacker0 = unpacker.ReadSubtree();
                                try {
                                    resultRequester = this._serializer0.UnpackFrom(subtreeUnpacker0);
                                }
                                finally {
                                    if ((subtreeUnpacker0 != null)) {
                                        ((System.IDisposable)(subtreeUnpacker0)).Dispose();
                                    }
                                }
                            }
                            else {
                                resultRequester = this._serializer0.UnpackFrom(unpacker);
                            }
                        }
                        else {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if ((resultRequester != null)) {
                            result.Requester = resultRequester;
                        }
                    }
                    else {
                        unpacker.Skip();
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
    
    #endregion
}
