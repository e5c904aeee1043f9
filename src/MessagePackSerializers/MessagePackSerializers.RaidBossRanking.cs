namespace Elsavio.MessagePackSerializers
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_RaidBoss_ReceiveRewardResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.ReceiveRewardResponse>
    {

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer0;

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError> _serializer1;

        public Elsavio_Core_WebApi_Response_RaidBoss_ReceiveRewardResponseSerializer(MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError>(schema1);
        }

        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.RaidBoss.ReceiveRewardResponse objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.DiscoveryRewards);
            this._serializer0.PackTo(packer, objectTree.EntryRewards);
            this._serializer1.PackTo(packer, objectTree.Error);
        }

        protected override Elsavio.Core.WebApi.Response.RaidBoss.ReceiveRewardResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.RaidBoss.ReceiveRewardResponse result = default(Elsavio.Core.WebApi.Response.RaidBoss.ReceiveRewardResponse);
            result = new Elsavio.Core.WebApi.Response.RaidBoss.ReceiveRewardResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackingContext1 = 0;
                int unpackingContext2 = 0;
                unpackingContext2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] discoveryRewardsValue = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                discoveryRewardsValue = null;
                if ((unpackingContext1 < unpackingContext2))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        discoveryRewardsValue = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = null;
                        disposable3 = unpacker.ReadSubtree();
                        try
                        {
                            discoveryRewardsValue = this._serializer0.UnpackFrom(disposable3);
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
                if ((discoveryRewardsValue != null))
                {
                    result.DiscoveryRewards = discoveryRewardsValue;
                }
                unpackingContext1 = (unpackingContext1 + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] entryRewardsValue = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                entryRewardsValue = null;
                if ((unpackingContext1 < unpackingContext2))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        entryRewardsValue = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                        disposable4 = null;
                        disposable4 = unpacker.ReadSubtree();
                        try
                        {
                            entryRewardsValue = this._serializer0.UnpackFrom(disposable4);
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
                if ((entryRewardsValue != null))
                {
                    result.EntryRewards = entryRewardsValue;
                }
                unpackingContext1 = (unpackingContext1 + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError errorValue = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError);
                errorValue = null;
                if ((unpackingContext1 < unpackingContext2))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        errorValue = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                        disposable5 = null;
                        disposable5 = unpacker.ReadSubtree();
                        try
                        {
                            errorValue = this._serializer1.UnpackFrom(disposable5);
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
                if ((errorValue != null))
                {
                    result.Error = errorValue;
                }
                unpackingContext1 = (unpackingContext1 + 1);
            }
            else
            {
                int unpackingContext3 = 0;
                unpackingContext3 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0
                ; (itemIndex < unpackingContext3); 
                itemIndex = (itemIndex + 1))
                {
                    string key = default(string);
                    string unpackHelper3 = default(string);
                    unpackHelper3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(
                            unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.ReceiveRewardResponse), "MemberName");
                    if ((unpackHelper3 != null))
                    {
                        key = unpackHelper3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "Error"))
                    {
                        Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError errorValue2 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError);
                        errorValue2 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                        }
                        if (((unpacker.IsArrayHeader == false)
                                    && (unpacker.IsMapHeader == false)))
                        {
                            errorValue2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable7 = default(MsgPack.Unpacker);
                            disposable7 = null;
                            disposable7 = unpacker.ReadSubtree();
                            try
                            {
                                errorValue2 = this._serializer1.UnpackFrom(disposable7);
                            }
                            finally
                            {
                                if ((disposable7 != null))
                                {
                                    disposable7.Dispose();
                                }
                            }
                        }
                        if ((errorValue2 != null))
                        {
                            result.Error = errorValue2;
                        }
                    }
                    else
                    {
                        if ((key == "EntryRewards"))
                        {
                            Elsavio.Core.WebApi.Response.Possession.PossessionObject[] entryRewardsValue2 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                            entryRewardsValue2 = null;
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                            }
                            if (((unpacker.IsArrayHeader == false)
                                        && (unpacker.IsMapHeader == false)))
                            {
                                entryRewardsValue2 = this._serializer0.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker disposable8 = default(MsgPack.Unpacker);
                                disposable8 = null;
                                disposable8 = unpacker.ReadSubtree();
                                try
                                {
                                    entryRewardsValue2 = this._serializer0.UnpackFrom(disposable8);
                                }
                                finally
                                {
                                    if ((disposable8 != null))
                                    {
                                        disposable8.Dispose();
                                    }
                                }
                            }
                            if ((entryRewardsValue2 != null))
                            {
                                result.EntryRewards = entryRewardsValue2;
                            }
                        }
                        else
                        {
                            if ((key == "DiscoveryRewards"))
                            {
                                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] discoveryRewardsValue2 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                discoveryRewardsValue2 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                }
                                if (((unpacker.IsArrayHeader == false)
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    discoveryRewardsValue2 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable9 = default(MsgPack.Unpacker);
                                    disposable9 = null;
                                    disposable9 = unpacker.ReadSubtree();
                                    try
                                    {
                                        discoveryRewardsValue2 = this._serializer0.UnpackFrom(disposable9);
                                    }
                                    finally
                                    {
                                        if ((disposable9 != null))
                                        {
                                            disposable9.Dispose();
                                        }
                                    }
                                }
                                if ((discoveryRewardsValue2 != null))
                                {
                                    result.DiscoveryRewards = discoveryRewardsValue2;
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


    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_RaidBoss_ShowResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.ShowResponse>
    {

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss[]> _serializer0;

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError> _serializer1;

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog[]> _serializer2;

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss> _serializer3;

        public Elsavio_Core_WebApi_Response_RaidBoss_ShowResponseSerializer(MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss>(schema3);
        }

        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.RaidBoss.ShowResponse objectTree)
        {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.DamageRanking);
            this._serializer1.PackTo(packer, objectTree.Error);
            this._serializer2.PackTo(packer, objectTree.Logs);
            this._serializer3.PackTo(packer, objectTree.RaidBoss);
        }

        protected override Elsavio.Core.WebApi.Response.RaidBoss.ShowResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.RaidBoss.ShowResponse result = default(Elsavio.Core.WebApi.Response.RaidBoss.ShowResponse);
            result = new Elsavio.Core.WebApi.Response.RaidBoss.ShowResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackingContext4 = 0;
                int unpackingContext5 = 0;
                unpackingContext5 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss[] damageRankingValue = default(Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss[]);
                damageRankingValue = null;
                if ((unpackingContext4 < unpackingContext5))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        damageRankingValue = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable11 = default(MsgPack.Unpacker);
                        disposable11 = null;
                        disposable11 = unpacker.ReadSubtree();
                        try
                        {
                            damageRankingValue = this._serializer0.UnpackFrom(disposable11);
                        }
                        finally
                        {
                            if ((disposable11 != null))
                            {
                                disposable11.Dispose();
                            }
                        }
                    }
                }
                if ((damageRankingValue != null))
                {
                    result.DamageRanking = damageRankingValue;
                }
                unpackingContext4 = (unpackingContext4 + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError errorValue3 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError);
                errorValue3 = null;
                if ((unpackingContext4 < unpackingContext5))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        errorValue3 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable12 = default(MsgPack.Unpacker);
                        disposable12 = null;
                        disposable12 = unpacker.ReadSubtree();
                        try
                        {
                            errorValue3 = this._serializer1.UnpackFrom(disposable12);
                        }
                        finally
                        {
                            if ((disposable12 != null))
                            {
                                disposable12.Dispose();
                            }
                        }
                    }
                }
                if ((errorValue3 != null))
                {
                    result.Error = errorValue3;
                }
                unpackingContext4 = (unpackingContext4 + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog[] logsValue = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog[]);
                logsValue = null;
                if ((unpackingContext4 < unpackingContext5))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        logsValue = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable13 = default(MsgPack.Unpacker);
                        disposable13 = null;
                        disposable13 = unpacker.ReadSubtree();
                        try
                        {
                            logsValue = this._serializer2.UnpackFrom(disposable13);
                        }
                        finally
                        {
                            if ((disposable13 != null))
                            {
                                disposable13.Dispose();
                            }
                        }
                    }
                }
                if ((logsValue != null))
                {
                    result.Logs = logsValue;
                }
                unpackingContext4 = (unpackingContext4 + 1);
                Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss raidBossValue = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss);
                raidBossValue = null;
                if ((unpackingContext4 < unpackingContext5))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        raidBossValue = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable14 = default(MsgPack.Unpacker);
                        disposable14 = null;
                        disposable14 = unpacker.ReadSubtree();
                        try
                        {
                            raidBossValue = this._serializer3.UnpackFrom(disposable14);
                        }
                        finally
                        {
                            if ((disposable14 != null))
                            {
                                disposable14.Dispose();
                            }
                        }
                    }
                }
                if ((raidBossValue != null))
                {
                    result.RaidBoss = raidBossValue;
                }
                unpackingContext4 = (unpackingContext4 + 1);
            }
            else
            {
                int unpackingContext6 = 0;
                unpackingContext6 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0
                ; (itemIndex < unpackingContext6); 
                itemIndex = (itemIndex + 1))
                {
                    string key = default(string);
                    string unpackHelper4 = default(string);
                    unpackHelper4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(
                            unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.ShowResponse), "MemberName");
                    if ((unpackHelper4 != null))
                    {
                        key = unpackHelper4;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "RaidBoss"))
                    {
                        Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss raidBossValue2 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss);
                        raidBossValue2 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                        }
                        if (((unpacker.IsArrayHeader == false)
                                    && (unpacker.IsMapHeader == false)))
                        {
                            raidBossValue2 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable16 = default(MsgPack.Unpacker);
                            disposable16 = null;
                            disposable16 = unpacker.ReadSubtree();
                            try
                            {
                                raidBossValue2 = this._serializer3.UnpackFrom(disposable16);
                            }
                            finally
                            {
                                if ((disposable16 != null))
                                {
                                    disposable16.Dispose();
                                }
                            }
                        }
                        if ((raidBossValue2 != null))
                        {
                            result.RaidBoss = raidBossValue2;
                        }
                    }
                    else
                    {
                        if ((key == "Logs"))
                        {
                            Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog[] logsValue2 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog[]);
                            logsValue2 = null;
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                            }
                            if (((unpacker.IsArrayHeader == false)
                                        && (unpacker.IsMapHeader == false)))
                            {
                                logsValue2 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker disposable17 = default(MsgPack.Unpacker);
                                disposable17 = null;
                                disposable17 = unpacker.ReadSubtree();
                                try
                                {
                                    logsValue2 = this._serializer2.UnpackFrom(disposable17);
                                }
                                finally
                                {
                                    if ((disposable17 != null))
                                    {
                                        disposable17.Dispose();
                                    }
                                }
                            }
                            if ((logsValue2 != null))
                            {
                                result.Logs = logsValue2;
                            }
                        }
                        else
                        {
                            if ((key == "Error"))
                            {
                                Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError errorValue4 = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError);
                                errorValue4 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                }
                                if (((unpacker.IsArrayHeader == false)
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    errorValue4 = this._serializer1.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable18 = default(MsgPack.Unpacker);
                                    disposable18 = null;
                                    disposable18 = unpacker.ReadSubtree();
                                    try
                                    {
                                        errorValue4 = this._serializer1.UnpackFrom(disposable18);
                                    }
                                    finally
                                    {
                                        if ((disposable18 != null))
                                        {
                                            disposable18.Dispose();
                                        }
                                    }
                                }
                                if ((errorValue4 != null))
                                {
                                    result.Error = errorValue4;
                                }
                            }
                            else
                            {
                                if ((key == "DamageRanking"))
                                {
                                    Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss[] damageRankingValue2 = default(Elsavio.Core.WebApi.Response.RaidBoss.PlayerGuildRaidBoss[]);
                                    damageRankingValue2 = null;
                                    if ((unpacker.Read() == false))
                                    {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                    }
                                    if (((unpacker.IsArrayHeader == false)
                                                && (unpacker.IsMapHeader == false)))
                                    {
                                        damageRankingValue2 = this._serializer0.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        MsgPack.Unpacker disposable19 = default(MsgPack.Unpacker);
                                        disposable19 = null;
                                        disposable19 = unpacker.ReadSubtree();
                                        try
                                        {
                                            damageRankingValue2 = this._serializer0.UnpackFrom(disposable19);
                                        }
                                        finally
                                        {
                                            if ((disposable19 != null))
                                            {
                                                disposable19.Dispose();
                                            }
                                        }
                                    }
                                    if ((damageRankingValue2 != null))
                                    {
                                        result.DamageRanking = damageRankingValue2;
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


    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Ranking_GuildRankingSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Ranking.GuildRanking>
    {

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.Guild> _serializer0;

        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer1;

        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;

        private MsgPack.Serialization.MessagePackSerializer<int> _serializer3;

        public Elsavio_Core_WebApi_Response_Ranking_GuildRankingSerializer(MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.Guild>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<uint>>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<int>(schema3);
        }

        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Ranking.GuildRanking objectTree)
        {
            packer.PackArrayHeader(6);
            this._serializer0.PackTo(packer, objectTree.Guild);
            this._serializer1.PackTo(packer, objectTree.PreviousRank);
            this._serializer1.PackTo(packer, objectTree.PreviousUniqueRank);
            this._serializer2.PackTo(packer, objectTree.Rank);
            this._serializer2.PackTo(packer, objectTree.UniqueRank);
            this._serializer3.PackTo(packer, objectTree.Value);
        }

        protected override Elsavio.Core.WebApi.Response.Ranking.GuildRanking UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Ranking.GuildRanking result = default(Elsavio.Core.WebApi.Response.Ranking.GuildRanking);
            result = new Elsavio.Core.WebApi.Response.Ranking.GuildRanking();
            if (unpacker.IsArrayHeader)
            {
                int unpackingContext7 = 0;
                int unpackingContext8 = 0;
                unpackingContext8 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Guild.Guild guildValue = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                guildValue = null;
                if ((unpackingContext7 < unpackingContext8))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false)))
                    {
                        guildValue = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable21 = default(MsgPack.Unpacker);
                        disposable21 = null;
                        disposable21 = unpacker.ReadSubtree();
                        try
                        {
                            guildValue = this._serializer0.UnpackFrom(disposable21);
                        }
                        finally
                        {
                            if ((disposable21 != null))
                            {
                                disposable21.Dispose();
                            }
                        }
                    }
                }
                if ((guildValue != null))
                {
                    result.Guild = guildValue;
                }
                unpackingContext7 = (unpackingContext7 + 1);
                System.Nullable<uint> previousRankValue = new System.Nullable<uint>();
                previousRankValue = default(System.Nullable<uint>);
                if ((unpackingContext7 < unpackingContext8))
                {
                    previousRankValue = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "System.Nullable`1[System.UInt32] PreviousRank");
                }
                if (previousRankValue.HasValue)
                {
                    result.PreviousRank = previousRankValue;
                }
                unpackingContext7 = (unpackingContext7 + 1);
                System.Nullable<uint> previousUniqueRankValue = new System.Nullable<uint>();
                previousUniqueRankValue = default(System.Nullable<uint>);
                if ((unpackingContext7 < unpackingContext8))
                {
                    previousUniqueRankValue = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "System.Nullable`1[System.UInt32] PreviousUniqueRank");
                }
                if (previousUniqueRankValue.HasValue)
                {
                    result.PreviousUniqueRank = previousUniqueRankValue;
                }
                unpackingContext7 = (unpackingContext7 + 1);
                System.Nullable<uint> rankValue = new System.Nullable<uint>();
                rankValue = default(System.Nullable<uint>);
                if ((unpackingContext7 < unpackingContext8))
                {
                    rankValue = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "UInt32 Rank");
                }
                if (rankValue.HasValue)
                {
                    result.Rank = rankValue.Value;
                }
                unpackingContext7 = (unpackingContext7 + 1);
                System.Nullable<uint> uniqueRankValue = new System.Nullable<uint>();
                uniqueRankValue = default(System.Nullable<uint>);
                if ((unpackingContext7 < unpackingContext8))
                {
                    uniqueRankValue = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "UInt32 UniqueRank");
                }
                if (uniqueRankValue.HasValue)
                {
                    result.UniqueRank = uniqueRankValue.Value;
                }
                unpackingContext7 = (unpackingContext7 + 1);
                System.Nullable<int> valueValue = new System.Nullable<int>();
                valueValue = default(System.Nullable<int>);
                if ((unpackingContext7 < unpackingContext8))
                {
                    valueValue = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "Int32 Value");
                }
                if (valueValue.HasValue)
                {
                    result.Value = valueValue.Value;
                }
                unpackingContext7 = (unpackingContext7 + 1);
            }
            else
            {
                int unpackingContext9 = 0;
                unpackingContext9 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0
                ; (itemIndex < unpackingContext9); 
                itemIndex = (itemIndex + 1))
                {
                    string key = default(string);
                    string unpackHelper5 = default(string);
                    unpackHelper5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(
                            unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "MemberName");
                    if ((unpackHelper5 != null))
                    {
                        key = unpackHelper5;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "Value"))
                    {
                        System.Nullable<int> valueValue2 = new System.Nullable<int>();
                        valueValue2 = default(System.Nullable<int>);
                        valueValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "Int32 Value");
                        if (valueValue2.HasValue)
                        {
                            result.Value = valueValue2.Value;
                        }
                    }
                    else
                    {
                        if ((key == "UniqueRank"))
                        {
                            System.Nullable<uint> uniqueRankValue2 = new System.Nullable<uint>();
                            uniqueRankValue2 = default(System.Nullable<uint>);
                            uniqueRankValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "UInt32 UniqueRank");
                            if (uniqueRankValue2.HasValue)
                            {
                                result.UniqueRank = uniqueRankValue2.Value;
                            }
                        }
                        else
                        {
                            if ((key == "Rank"))
                            {
                                System.Nullable<uint> rankValue2 = new System.Nullable<uint>();
                                rankValue2 = default(System.Nullable<uint>);
                                rankValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "UInt32 Rank");
                                if (rankValue2.HasValue)
                                {
                                    result.Rank = rankValue2.Value;
                                }
                            }
                            else
                            {
                                if ((key == "PreviousUniqueRank"))
                                {
                                    System.Nullable<uint> previousUniqueRankValue2 = new System.Nullable<uint>();
                                    previousUniqueRankValue2 = default(System.Nullable<uint>);
                                    previousUniqueRankValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "System.Nullable`1[System.UInt32] PreviousUniqueRank");
                                    if (previousUniqueRankValue2.HasValue)
                                    {
                                        result.PreviousUniqueRank = previousUniqueRankValue2;
                                    }
                                }
                                else
                                {
                                    if ((key == "PreviousRank"))
                                    {
                                        System.Nullable<uint> previousRankValue2 = new System.Nullable<uint>();
                                        previousRankValue2 = default(System.Nullable<uint>);
                                        previousRankValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Ranking.GuildRanking), "System.Nullable`1[System.UInt32] PreviousRank");
                                        if (previousRankValue2.HasValue)
                                        {
                                            result.PreviousRank = previousRankValue2;
                                        }
                                    }
                                    else
                                    {
                                        if ((key == "Guild"))
                                        {
                                            Elsavio.Core.WebApi.Response.Guild.Guild guildValue2 = default(Elsavio.Core.WebApi.Response.Guild.Guild);
                                            guildValue2 = null;
                                            if ((unpacker.Read() == false))
                                            {
                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                            }
                                            if (((unpacker.IsArrayHeader == false)
                                                        && (unpacker.IsMapHeader == false)))
                                            {
                                                guildValue2 = this._serializer0.UnpackFrom(unpacker);
                                            }
                                            else
                                            {
                                                MsgPack.Unpacker disposable22 = default(MsgPack.Unpacker);
                                                disposable22 = null;
                                                disposable22 = unpacker.ReadSubtree();
                                                try
                                                {
                                                    guildValue2 = this._serializer0.UnpackFrom(disposable22);
                                                }
                                                finally
                                                {
                                                    if ((disposable22 != null))
                                                    {
                                                        disposable22.Dispose();
                                                    }
                                                }
                                            }
                                            if ((guildValue2 != null))
                                            {
                                                result.Guild = guildValue2;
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
