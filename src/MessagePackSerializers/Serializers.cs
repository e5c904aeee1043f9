namespace Elsavio.MessagePackSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_RaidBoss_ListResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.ListResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[]> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.Guild> _serializer2;
        
        public Elsavio_Core_WebApi_Response_RaidBoss_ListResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.Guild>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.RaidBoss.ListResponse objectTree)
        {
            packer.PackArrayHeader(5);
            this._serializer0.PackTo(packer, objectTree.ActiveRaidBosses);
            this._serializer1.PackTo(packer, objectTree.Error);
            this._serializer0.PackTo(packer, objectTree.EscapedRaidBosses);
            this._serializer2.PackTo(packer, objectTree.Guild);
            this._serializer0.PackTo(packer, objectTree.RewardUnreceivedRaidBosses);
        }
        
        protected override Elsavio.Core.WebApi.Response.RaidBoss.ListResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.RaidBoss.ListResponse result = default(Elsavio.Core.WebApi.Response.RaidBoss.ListResponse);
            result = new Elsavio.Core.WebApi.Response.RaidBoss.ListResponse();
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[] nullable0 = null;
                if ((i < itemsCount))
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
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker0);
                        }
                        finally
                        {
                            if ((subtreeUnpacker0 != null))
                            {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null))
                {
                    result.ActiveRaidBosses = nullable0;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError nullable1 = null;
                if ((i < itemsCount))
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
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                        }
                        finally
                        {
                            if ((subtreeUnpacker1 != null))
                            {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null))
                {
                    result.Error = nullable1;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[] nullable2 = null;
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable2 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = null;
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try
                        {
                            nullable2 = this._serializer0.UnpackFrom(subtreeUnpacker2);
                        }
                        finally
                        {
                            if ((subtreeUnpacker2 != null))
                            {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null))
                {
                    result.EscapedRaidBosses = nullable2;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.Guild.Guild nullable3 = null;
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable3 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = null;
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try
                        {
                            nullable3 = this._serializer2.UnpackFrom(subtreeUnpacker3);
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
                if ((nullable3 != null))
                {
                    result.Guild = nullable3;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[] nullable4 = null;
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable4 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                        subtreeUnpacker4 = null;
                        subtreeUnpacker4 = unpacker.ReadSubtree();
                        try
                        {
                            nullable4 = this._serializer0.UnpackFrom(subtreeUnpacker4);
                        }
                        finally
                        {
                            if ((subtreeUnpacker4 != null))
                            {
                                subtreeUnpacker4.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null))
                {
                    result.RewardUnreceivedRaidBosses = nullable4;
                }
                i = (i + 1);
            }
            else
            {
                int memberItemsCount = 0;
                memberItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberItemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    memberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.ListResponse), "MemberName");
                    if ((memberName != null))
                    {
                        memberName = memberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "RewardUnreceivedRaidBosses"))
                    {
                        Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[] nullable5 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[]);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            nullable5 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
                            subtreeUnpacker5 = null;
                            subtreeUnpacker5 = unpacker.ReadSubtree();
                            try
                            {
                                nullable5 = this._serializer0.UnpackFrom(subtreeUnpacker5);
                            }
                            finally
                            {
                                if ((subtreeUnpacker5 != null))
                                {
                                    subtreeUnpacker5.Dispose();
                                }
                            }
                        }
                        if ((nullable5 != null))
                        {
                            result.RewardUnreceivedRaidBosses = nullable5;
                        }
                    }
                    else
                    {
                        if ((memberName == "Guild"))
                        {
                            Elsavio.Core.WebApi.Response.Guild.Guild nullable6 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false))
                            {
                                nullable6 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
                                subtreeUnpacker6 = null;
                                subtreeUnpacker6 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable6 = this._serializer2.UnpackFrom(subtreeUnpacker6);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker6 != null))
                                    {
                                        subtreeUnpacker6.Dispose();
                                    }
                                }
                            }
                            if ((nullable6 != null))
                            {
                                result.Guild = nullable6;
                            }
                        }
                        else
                        {
                            if ((memberName == "EscapedRaidBosses"))
                            {
                                Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[] nullable7 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[]);
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable7 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
                                    subtreeUnpacker7 = null;
                                    subtreeUnpacker7 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable7 = this._serializer0.UnpackFrom(subtreeUnpacker7);
                                    }
                                    finally
                                    {
                                        if ((subtreeUnpacker7 != null))
                                        {
                                            subtreeUnpacker7.Dispose();
                                        }
                                    }
                                }
                                if ((nullable7 != null))
                                {
                                    result.EscapedRaidBosses = nullable7;
                                }
                            }
                            else
                            {
                                if ((memberName == "Error"))
                                {
                                    Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError nullable8 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError);
                                    if ((unpacker.Read() == false))
                                    {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                == false))
                                    {
                                        nullable8 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        MsgPack.Unpacker subtreeUnpacker8 = default(MsgPack.Unpacker);
                                        subtreeUnpacker8 = null;
                                        subtreeUnpacker8 = unpacker.ReadSubtree();
                                        try
                                        {
                                            nullable8 = this._serializer1.UnpackFrom(subtreeUnpacker8);
                                        }
                                        finally
                                        {
                                            if ((subtreeUnpacker8 != null))
                                            {
                                                subtreeUnpacker8.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable8 != null))
                                    {
                                        result.Error = nullable8;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "ActiveRaidBosses"))
                                    {
                                        Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[] nullable9 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss[]);
                                        if ((unpacker.Read() == false))
                                        {
                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                    == false))
                                        {
                                            nullable9 = this._serializer0.UnpackFrom(unpacker);
                                        }
                                        else
                                        {
                                            MsgPack.Unpacker subtreeUnpacker9 = default(MsgPack.Unpacker);
                                            subtreeUnpacker9 = null;
                                            subtreeUnpacker9 = unpacker.ReadSubtree();
                                            try
                                            {
                                                nullable9 = this._serializer0.UnpackFrom(subtreeUnpacker9);
                                            }
                                            finally
                                            {
                                                if ((subtreeUnpacker9 != null))
                                                {
                                                    subtreeUnpacker9.Dispose();
                                                }
                                            }
                                        }
                                        if ((nullable9 != null))
                                        {
                                            result.ActiveRaidBosses = nullable9;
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
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition == true)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_RaidBoss_PlayerGuildRaidBossSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer1;
        
        public Elsavio_Core_WebApi_Response_RaidBoss_PlayerGuildRaidBossSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Damage);
            this._serializer1.PackTo(packer, objectTree.Player);
        }
        
        protected override Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss result = default(Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss);
            result = new Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss();
            if (unpacker.IsArrayHeader)
            {
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable11 = default(System.Nullable<uint>);
                System.Nullable<uint> nullable12 = default(System.Nullable<uint>);
                nullable12 = default(System.Nullable<uint>);
                nullable11 = nullable12;
                if ((i < itemsCount))
                {
                    nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss), "UInt32 Damage");
                }
                if (nullable11.HasValue)
                {
                    result.Damage = nullable11.Value;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.OtherPlayerStatus nullable13 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                nullable13 = null;
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable13 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker13 = default(MsgPack.Unpacker);
                        subtreeUnpacker13 = null;
                        subtreeUnpacker13 = unpacker.ReadSubtree();
                        try
                        {
                            nullable13 = this._serializer1.UnpackFrom(subtreeUnpacker13);
                        }
                        finally
                        {
                            if ((subtreeUnpacker13 != null))
                            {
                                subtreeUnpacker13.Dispose();
                            }
                        }
                    }
                }
                if ((nullable13 != null))
                {
                    result.Player = nullable13;
                }
                i = (i + 1);
            }
            else
            {
                int memberItemsCount = default(int);
                memberItemsCount = 0;
                memberItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = default(int); (i < memberItemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    memberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss), "MemberName");
                    if ((memberName != null))
                    {
                        memberName = memberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "Player"))
                    {
                        Elsavio.Core.WebApi.Response.OtherPlayerStatus nullable14 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                        nullable14 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            nullable14 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker14 = default(MsgPack.Unpacker);
                            subtreeUnpacker14 = null;
                            subtreeUnpacker14 = unpacker.ReadSubtree();
                            try
                            {
                                nullable14 = this._serializer1.UnpackFrom(subtreeUnpacker14);
                            }
                            finally
                            {
                                if ((subtreeUnpacker14 != null))
                                {
                                    subtreeUnpacker14.Dispose();
                                }
                            }
                        }
                        if ((nullable14 != null))
                        {
                            result.Player = nullable14;
                        }
                    }
                    else
                    {
                        if ((memberName == "Damage"))
                        {
                            System.Nullable<uint> nullable15 = default(System.Nullable<uint>);
                            System.Nullable<uint> nullable16 = default(System.Nullable<uint>);
                            nullable16 = default(System.Nullable<uint>);
                            nullable15 = nullable16;
                            nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss), "UInt32 Damage");
                            if (nullable15.HasValue)
                            {
                                result.Damage = nullable15.Value;
                            }
                        }
                        else
                        {
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition == true)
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
