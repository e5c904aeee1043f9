namespace Elsavio.MessagePackSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Guild_GetRankingSummaryResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GetRankingSummaryResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Ranking.GuildRanking> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Guild_GetRankingSummaryResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Ranking.GuildRanking>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.GetRankingSummaryResponse objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.OwnRanking);
            this._serializer1.PackTo(packer, objectTree.Rivals);
            this._serializer1.PackTo(packer, objectTree.TopRankers);
        }
        
        protected override Elsavio.Core.WebApi.Response.Guild.GetRankingSummaryResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Guild.GetRankingSummaryResponse result = default(Elsavio.Core.WebApi.Response.Guild.GetRankingSummaryResponse);
            result = new Elsavio.Core.WebApi.Response.Guild.GetRankingSummaryResponse();
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                int itemsCount1 = default(int);
                itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Ranking.GuildRanking nullable0 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking);
                nullable0 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking);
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
                    result.OwnRanking = nullable0;
                }
                itemsCount0 = (itemsCount0 + 1);
                Elsavio.Core.WebApi.Response.Ranking.GuildRanking[] nullable1 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                nullable1 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null)) {
                    result.Rivals = nullable1;
                }
                itemsCount0 = (itemsCount0 + 1);
                Elsavio.Core.WebApi.Response.Ranking.GuildRanking[] nullable2 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                nullable2 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer1.UnpackFrom(subtreeUnpacker2);
                        }
                        finally {
                            if ((subtreeUnpacker2 != null)) {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null)) {
                    result.TopRankers = nullable2;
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
                    unpackHelperParameter1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetRankingSummaryResponse), "MemberName");
                    if ((unpackHelperParameter1 != null)) {
                        memberName0 = unpackHelperParameter1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "TopRankers")) {
                        Elsavio.Core.WebApi.Response.Ranking.GuildRanking[] nullable3 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                        nullable3 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            nullable3 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                            subtreeUnpacker3 = default(MsgPack.Unpacker);
                            subtreeUnpacker3 = unpacker.ReadSubtree();
                            try {
                                nullable3 = this._serializer1.UnpackFrom(subtreeUnpacker3);
                            }
                            finally {
                                if ((subtreeUnpacker3 != null)) {
                                    subtreeUnpacker3.Dispose();
                                }
                            }
                        }
                        if ((nullable3 != null)) {
                            result.TopRankers = nullable3;
                        }
                    }
                    else {
                        if ((memberName0 == "Rivals")) {
                            Elsavio.Core.WebApi.Response.Ranking.GuildRanking[] nullable4 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                            nullable4 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking[]);
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                nullable4 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                                subtreeUnpacker4 = default(MsgPack.Unpacker);
                                subtreeUnpacker4 = unpacker.ReadSubtree();
                                try {
                                    nullable4 = this._serializer1.UnpackFrom(subtreeUnpacker4);
                                }
                                finally {
                                    if ((subtreeUnpacker4 != null)) {
                                        subtreeUnpacker4.Dispose();
                                    }
                                }
                            }
                            if ((nullable4 != null)) {
                                result.Rivals = nullable4;
                            }
                        }
                        else {
                            if ((memberName0 == "OwnRanking")) {
                                Elsavio.Core.WebApi.Response.Ranking.GuildRanking nullable5 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking);
                                nullable5 = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking);
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                    nullable5 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
                                    subtreeUnpacker5 = default(MsgPack.Unpacker);
                                    subtreeUnpacker5 = unpacker.ReadSubtree();
                                    try {
                                        nullable5 = this._serializer0.UnpackFrom(subtreeUnpacker5);
                                    }
                                    finally {
                                        if ((subtreeUnpacker5 != null)) {
                                            subtreeUnpacker5.Dispose();
                                        }
                                    }
                                }
                                if ((nullable5 != null)) {
                                    result.OwnRanking = nullable5;
                                }
                            }
                            else {
                                unpacker.Skip();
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
