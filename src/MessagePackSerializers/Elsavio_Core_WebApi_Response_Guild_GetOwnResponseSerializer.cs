namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Guild_GetOwnResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GetOwnResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.Guild> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[]> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildRequest[]> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer5;
        
        public Elsavio_Core_WebApi_Response_Guild_GetOwnResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<byte>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.Guild>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer3 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[]>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer4 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildRequest[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer5 = context.GetSerializer<uint>(schema5);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.GetOwnResponse objectTree) {
            packer.PackArrayHeader(8);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.GreetingNum);
            this._serializer2.PackTo(packer, objectTree.Guild);
            this._serializer3.PackTo(packer, objectTree.GuildMembers);
            this._serializer1.PackTo(packer, objectTree.MaxGreetingNum);
            this._serializer2.PackTo(packer, objectTree.RequestingGuild);
            this._serializer4.PackTo(packer, objectTree.Requests);
            this._serializer5.PackTo(packer, objectTree.UnconfirmedGreetedNum);
        }
        
        protected override Elsavio.Core.WebApi.Response.Guild.GetOwnResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Guild.GetOwnResponse result = default(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse);
            result = new Elsavio.Core.WebApi.Response.Guild.GetOwnResponse();
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                int itemsCount1 = default(int);
                itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Guild.GuildError nullable0 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
                nullable0 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.Error = nullable0;
                }
                itemsCount0 = (itemsCount0 + 1);
                System.Nullable<byte> nullable1 = default(System.Nullable<byte>);
                nullable1 = default(System.Nullable<byte>);
                if ((itemsCount0 < itemsCount1)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse), "Byte GreetingNum");
                }
                if (nullable1.HasValue) {
                    result.GreetingNum = nullable1.Value;
                }
                itemsCount0 = (itemsCount0 + 1);
                Elsavio.Core.WebApi.Response.Guild.Guild nullable2 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                nullable2 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null)) {
                    result.Guild = nullable2;
                }
                itemsCount0 = (itemsCount0 + 1);
                Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[] nullable3 = default(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[]);
                nullable3 = default(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[]);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable3 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try {
                            nullable3 = this._serializer3.UnpackFrom(subtreeUnpacker2);
                        }
                        finally {
                            if ((subtreeUnpacker2 != null)) {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable3 != null)) {
                    result.GuildMembers = nullable3;
                }
                itemsCount0 = (itemsCount0 + 1);
                System.Nullable<byte> nullable4 = default(System.Nullable<byte>);
                nullable4 = default(System.Nullable<byte>);
                if ((itemsCount0 < itemsCount1)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse), "Byte MaxGreetingNum");
                }
                if (nullable4.HasValue) {
                    result.MaxGreetingNum = nullable4.Value;
                }
                itemsCount0 = (itemsCount0 + 1);
                Elsavio.Core.WebApi.Response.Guild.Guild nullable5 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                nullable5 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable5 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try {
                            nullable5 = this._serializer2.UnpackFrom(subtreeUnpacker3);
                        }
                        finally {
                            if ((subtreeUnpacker3 != null)) {
                                subtreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((nullable5 != null)) {
                    result.RequestingGuild = nullable5;
                }
                itemsCount0 = (itemsCount0 + 1);
                Elsavio.Core.WebApi.Response.Guild.GuildRequest[] nullable6 = default(Elsavio.Core.WebApi.Response.Guild.GuildRequest[]);
                nullable6 = default(Elsavio.Core.WebApi.Response.Guild.GuildRequest[]);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable6 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                        subtreeUnpacker4 = default(MsgPack.Unpacker);
                        subtreeUnpacker4 = unpacker.ReadSubtree();
                        try {
                            nullable6 = this._serializer4.UnpackFrom(subtreeUnpacker4);
                        }
                        finally {
                            if ((subtreeUnpacker4 != null)) {
                                subtreeUnpacker4.Dispose();
                            }
                        }
                    }
                }
                if ((nullable6 != null)) {
                    result.Requests = nullable6;
                }
                itemsCount0 = (itemsCount0 + 1);
                System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
                nullable7 = default(System.Nullable<uint>);
                if ((itemsCount0 < itemsCount1)) {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse), "UInt32 UnconfirmedGreetedNum");
                }
                if (nullable7.HasValue) {
                    result.UnconfirmedGreetedNum = nullable7.Value;
                }
                itemsCount0 = (itemsCount0 + 1);
            }
            else {
                int itemsCount2 = default(int);
                itemsCount2 = 0;
                itemsCount2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount2); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = default(string);
                    string unpackHelperParameter1 = default(string);
                    unpackHelperParameter1 = default(string);
                    unpackHelperParameter1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse), "MemberName");
                    if ((unpackHelperParameter1 != null)) {
                        memberName0 = unpackHelperParameter1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "UnconfirmedGreetedNum")) {
                        System.Nullable<uint> nullable8 = default(System.Nullable<uint>);
                        nullable8 = default(System.Nullable<uint>);
                        nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse), "UInt32 UnconfirmedGreetedNum");
                        if (nullable8.HasValue) {
                            result.UnconfirmedGreetedNum = nullable8.Value;
                        }
                    }
                    else {
                        if ((memberName0 == "Requests")) {
                            Elsavio.Core.WebApi.Response.Guild.GuildRequest[] nullable9 = default(Elsavio.Core.WebApi.Response.Guild.GuildRequest[]);
                            nullable9 = default(Elsavio.Core.WebApi.Response.Guild.GuildRequest[]);
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                nullable9 = this._serializer4.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
                                subtreeUnpacker5 = default(MsgPack.Unpacker);
                                subtreeUnpacker5 = unpacker.ReadSubtree();
                                try {
                                    nullable9 = this._serializer4.UnpackFrom(subtreeUnpacker5);
                                }
                                finally {
                                    if ((subtreeUnpacker5 != null)) {
                                        subtreeUnpacker5.Dispose();
                                    }
                                }
                            }
                            if ((nullable9 != null)) {
                                result.Requests = nullable9;
                            }
                        }
                        else {
                            if ((memberName0 == "RequestingGuild")) {
                                Elsavio.Core.WebApi.Response.Guild.Guild nullable10 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                                nullable10 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                    nullable10 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
                                    subtreeUnpacker6 = default(MsgPack.Unpacker);
                                    subtreeUnpacker6 = unpacker.ReadSubtree();
                                    try {
                                        nullable10 = this._serializer2.UnpackFrom(subtreeUnpacker6);
                                    }
                                    finally {
                                        if ((subtreeUnpacker6 != null)) {
                                            subtreeUnpacker6.Dispose();
                                        }
                                    }
                                }
                                if ((nullable10 != null)) {
                                    result.RequestingGuild = nullable10;
                                }
                            }
                            else {
                                if ((memberName0 == "MaxGreetingNum")) {
                                    System.Nullable<byte> nullable11 = default(System.Nullable<byte>);
                                    nullable11 = default(System.Nullable<byte>);
                                    nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse), "Byte MaxGreetingNum");
                                    if (nullable11.HasValue) {
                                        result.MaxGreetingNum = nullable11.Value;
                                    }
                                }
                                else {
                                    if ((memberName0 == "GuildMembers")) {
                                        Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[] nullable12 = default(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[]);
                                        nullable12 = default(Elsavio.Core.WebApi.Response.Guild.GuildMemberPlayerStatus[]);
                                        if ((unpacker.Read() == false)) {
                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                            nullable12 = this._serializer3.UnpackFrom(unpacker);
                                        }
                                        else {
                                            MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
                                            subtreeUnpacker7 = default(MsgPack.Unpacker);
                                            subtreeUnpacker7 = unpacker.ReadSubtree();
                                            try {
                                                nullable12 = this._serializer3.UnpackFrom(subtreeUnpacker7);
                                            }
                                            finally {
                                                if ((subtreeUnpacker7 != null)) {
                                                    subtreeUnpacker7.Dispose();
                                                }
                                            }
                                        }
                                        if ((nullable12 != null)) {
                                            result.GuildMembers = nullable12;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "Guild")) {
                                            Elsavio.Core.WebApi.Response.Guild.Guild nullable13 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                                            nullable13 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                                            if ((unpacker.Read() == false)) {
                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                            }
                                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                                nullable13 = this._serializer2.UnpackFrom(unpacker);
                                            }
                                            else {
                                                MsgPack.Unpacker subtreeUnpacker8 = default(MsgPack.Unpacker);
                                                subtreeUnpacker8 = default(MsgPack.Unpacker);
                                                subtreeUnpacker8 = unpacker.ReadSubtree();
                                                try {
                                                    nullable13 = this._serializer2.UnpackFrom(subtreeUnpacker8);
                                                }
                                                finally {
                                                    if ((subtreeUnpacker8 != null)) {
                                                        subtreeUnpacker8.Dispose();
                                                    }
                                                }
                                            }
                                            if ((nullable13 != null)) {
                                                result.Guild = nullable13;
                                            }
                                        }
                                        else {
                                            if ((memberName0 == "GreetingNum")) {
                                                System.Nullable<byte> nullable14 = default(System.Nullable<byte>);
                                                nullable14 = default(System.Nullable<byte>);
                                                nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetOwnResponse), "Byte GreetingNum");
                                                if (nullable14.HasValue) {
                                                    result.GreetingNum = nullable14.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName0 == "Error")) {
                                                    Elsavio.Core.WebApi.Response.Guild.GuildError nullable15 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
                                                    nullable15 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                                        nullable15 = this._serializer0.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker9 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker9 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker9 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable15 = this._serializer0.UnpackFrom(subtreeUnpacker9);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker9 != null)) {
                                                                subtreeUnpacker9.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable15 != null)) {
                                                        result.Error = nullable15;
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
