namespace Elsavio.MessagePackSerializers
{
    using System;
    
    
    /// <summary>A <see cref="T:MsgPack.Serialization.MessagePackSerializer{Elsavio.Core.WebApi.Response.Story.StoryChapter}" /> for Elsavio.Core.WebApi.Response.Story.StoryChapter.</summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Story_StoryChapterSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.StoryChapter>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer4;
        
        /// <summary>Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Story_StoryChapterSerializer" /> class.</summary>
        /// <param name="context">The owner context.</param>
        public Elsavio_Core_WebApi_Response_Story_StoryChapterSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary[]>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<ushort>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<string>(schema4);
        }
        
        /// <summary>Packs values of the specified object graph.</summary>
        /// <param name="packer">The <see cref="T:MsgPack.Packer" />.</param>
        /// <param name="objectTree">The object which tree will be serialized.</param>
        /// <exception cref="T:System.ArgumentNullException">packer is null. -or- objectTree is null.</exception>
        /// <exception cref="T:System.Runtime.Serialization.SerializationException">An error occurred during serialization.</exception>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Story.StoryChapter objectTree)
        {
            packer.PackArrayHeader(12);
            this._serializer0.PackTo(packer, objectTree.BackHasConfirmedOpeningBattle);
            this._serializer0.PackTo(packer, objectTree.BackStoryIsClear);
            this._serializer0.PackTo(packer, objectTree.BackStoryIsOpen);
            this._serializer1.PackTo(packer, objectTree.Episodes);
            this._serializer2.PackTo(packer, objectTree.FixedBattleID);
            this._serializer2.PackTo(packer, objectTree.ID);
            this._serializer3.PackTo(packer, objectTree.NecessaryPlayerLevel);
            this._serializer3.PackTo(packer, objectTree.No);
            this._serializer0.PackTo(packer, objectTree.NormalHasConfirmedOpeningBattle);
            this._serializer0.PackTo(packer, objectTree.NormalStoryIsClear);
            this._serializer0.PackTo(packer, objectTree.NormalStoryIsOpen);
            this._serializer4.PackTo(packer, objectTree.TextKey);
        }
        
        /// <summary>Unpacks the specified unpacker.</summary>
        /// <param name="unpacker">The unpacker.</param>
        /// <returns>Deserialized object.</returns>
        /// <exception cref="T:System.ArgumentNullException">unpacker is null.</exception>
        /// <exception cref="T:System.InvalidOperationException">unpacker is not array nor map value.</exception>
        /// <exception cref="T:System.Runtime.Serialization.SerializationException">An error occurred during deserialization.</exception>
        protected override global::Elsavio.Core.WebApi.Response.Story.StoryChapter UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Story.StoryChapter result = default(global::Elsavio.Core.WebApi.Response.Story.StoryChapter);
            result = new global::Elsavio.Core.WebApi.Response.Story.StoryChapter();
            if ((unpacker.IsArrayHeader == true))
            {
                int nullableArrayLength = 0;
                int nullableItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                {
                    nullableArrayLength = nullableItemsCount;
                    bool? nullable0 = default(bool?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean BackHasConfirmedOpeningBattle");
                    }
                    if ((nullable0.HasValue == true))
                    {
                        result.BackHasConfirmedOpeningBattle = nullable0.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    bool? nullable1 = default(bool?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean BackStoryIsClear");
                    }
                    if ((nullable1.HasValue == true))
                    {
                        result.BackStoryIsClear = nullable1.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    bool? nullable2 = default(bool?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean BackStoryIsOpen");
                    }
                    if ((nullable2.HasValue == true))
                    {
                        result.BackStoryIsOpen = nullable2.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    global::Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary[] nullable3 = default(global::Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary[]);
                    if ((nullableArrayLength > 0))
                    {
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable3 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker disposable0 = null;
                            try
                            {
                                disposable0 = unpacker.ReadSubtree();
                                nullable3 = this._serializer1.UnpackFrom(disposable0);
                            }
                            finally
                            {
                                if (((object)(disposable0) != null))
                                {
                                    disposable0.Dispose();
                                }
                            }
                        }
                    }
                    if ((nullable3 != null))
                    {
                        result.Episodes = nullable3;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    uint? nullable4 = default(uint?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt32 FixedBattleID");
                    }
                    if ((nullable4.HasValue == true))
                    {
                        result.FixedBattleID = nullable4.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    uint? nullable5 = default(uint?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt32 ID");
                    }
                    if ((nullable5.HasValue == true))
                    {
                        result.ID = nullable5.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    ushort? nullable6 = default(ushort?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt16 NecessaryPlayerLevel");
                    }
                    if ((nullable6.HasValue == true))
                    {
                        result.NecessaryPlayerLevel = nullable6.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    ushort? nullable7 = default(ushort?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt16 No");
                    }
                    if ((nullable7.HasValue == true))
                    {
                        result.No = nullable7.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    bool? nullable8 = default(bool?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean NormalHasConfirmedOpeningBattle");
                    }
                    if ((nullable8.HasValue == true))
                    {
                        result.NormalHasConfirmedOpeningBattle = nullable8.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    bool? nullable9 = default(bool?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean NormalStoryIsClear");
                    }
                    if ((nullable9.HasValue == true))
                    {
                        result.NormalStoryIsClear = nullable9.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    bool? nullable10 = default(bool?);
                    if ((nullableArrayLength > 0))
                    {
                        nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean NormalStoryIsOpen");
                    }
                    if ((nullable10.HasValue == true))
                    {
                        result.NormalStoryIsOpen = nullable10.Value;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
                {
                    string nullable11 = default(string);
                    if ((nullableArrayLength > 0))
                    {
                        nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "System.String TextKey");
                    }
                    if ((nullable11 != null))
                    {
                        result.TextKey = nullable11;
                    }
                    nullableArrayLength = (nullableArrayLength - 1);
                }
            }
            else
            {
                int mapItemsCount = 0;
                int nullableItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                {
                    mapItemsCount = nullableItemsCount0;
                    for (int i = 0; (i < mapItemsCount); i = (i + 1))
                    {
                        string nullable12 = default(string);
                        string nullable13 = default(string);
                        nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "MemberName");
                        if ((nullable13 != null))
                        {
                            nullable12 = nullable13;
                        }
                        else
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                        }
                        if ((nullable12 == "TextKey"))
                        {
                            string nullable14 = default(string);
                            nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "System.String TextKey");
                            if ((nullable14 != null))
                            {
                                result.TextKey = nullable14;
                            }
                        }
                        else
                        {
                            if ((nullable12 == "NormalStoryIsOpen"))
                            {
                                bool? nullable15 = default(bool?);
                                nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean NormalStoryIsOpen");
                                if ((nullable15.HasValue == true))
                                {
                                    result.NormalStoryIsOpen = nullable15.Value;
                                }
                            }
                            else
                            {
                                if ((nullable12 == "NormalStoryIsClear"))
                                {
                                    bool? nullable16 = default(bool?);
                                    nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean NormalStoryIsClear");
                                    if ((nullable16.HasValue == true))
                                    {
                                        result.NormalStoryIsClear = nullable16.Value;
                                    }
                                }
                                else
                                {
                                    if ((nullable12 == "NormalHasConfirmedOpeningBattle"))
                                    {
                                        bool? nullable17 = default(bool?);
                                        nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean NormalHasConfirmedOpeningBattle");
                                        if ((nullable17.HasValue == true))
                                        {
                                            result.NormalHasConfirmedOpeningBattle = nullable17.Value;
                                        }
                                    }
                                    else
                                    {
                                        if ((nullable12 == "No"))
                                        {
                                            ushort? nullable18 = default(ushort?);
                                            nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt16 No");
                                            if ((nullable18.HasValue == true))
                                            {
                                                result.No = nullable18.Value;
                                            }
                                        }
                                        else
                                        {
                                            if ((nullable12 == "NecessaryPlayerLevel"))
                                            {
                                                ushort? nullable19 = default(ushort?);
                                                nullable19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt16 NecessaryPlayerLevel");
                                                if ((nullable19.HasValue == true))
                                                {
                                                    result.NecessaryPlayerLevel = nullable19.Value;
                                                }
                                            }
                                            else
                                            {
                                                if ((nullable12 == "ID"))
                                                {
                                                    uint? nullable20 = default(uint?);
                                                    nullable20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt32 ID");
                                                    if ((nullable20.HasValue == true))
                                                    {
                                                        result.ID = nullable20.Value;
                                                    }
                                                }
                                                else
                                                {
                                                    if ((nullable12 == "FixedBattleID"))
                                                    {
                                                        uint? nullable21 = default(uint?);
                                                        nullable21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "UInt32 FixedBattleID");
                                                        if ((nullable21.HasValue == true))
                                                        {
                                                            result.FixedBattleID = nullable21.Value;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((nullable12 == "Episodes"))
                                                        {
                                                            global::Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary[] nullable22 = default(global::Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary[]);
                                                            if ((unpacker.Read() == false))
                                                            {
                                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                            }
                                                            if (((unpacker.IsArrayHeader == false) 
                                                                        && (unpacker.IsMapHeader == false)))
                                                            {
                                                                nullable22 = this._serializer1.UnpackFrom(unpacker);
                                                            }
                                                            else
                                                            {
                                                                global::MsgPack.Unpacker disposable1 = null;
                                                                try
                                                                {
                                                                    disposable1 = unpacker.ReadSubtree();
                                                                    nullable22 = this._serializer1.UnpackFrom(disposable1);
                                                                }
                                                                finally
                                                                {
                                                                    if (((object)(disposable1) != null))
                                                                    {
                                                                        disposable1.Dispose();
                                                                    }
                                                                }
                                                            }
                                                            if ((nullable22 != null))
                                                            {
                                                                result.Episodes = nullable22;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((nullable12 == "BackStoryIsOpen"))
                                                            {
                                                                bool? nullable23 = default(bool?);
                                                                nullable23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean BackStoryIsOpen");
                                                                if ((nullable23.HasValue == true))
                                                                {
                                                                    result.BackStoryIsOpen = nullable23.Value;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if ((nullable12 == "BackStoryIsClear"))
                                                                {
                                                                    bool? nullable24 = default(bool?);
                                                                    nullable24 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean BackStoryIsClear");
                                                                    if ((nullable24.HasValue == true))
                                                                    {
                                                                        result.BackStoryIsClear = nullable24.Value;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if ((nullable12 == "BackHasConfirmedOpeningBattle"))
                                                                    {
                                                                        bool? nullable25 = default(bool?);
                                                                        nullable25 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryChapter), "Boolean BackHasConfirmedOpeningBattle");
                                                                        if ((nullable25.HasValue == true))
                                                                        {
                                                                            result.BackHasConfirmedOpeningBattle = nullable25.Value;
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
            return result;
        }
        
        /// <summary>Conditional operator like statement for constructor.</summary>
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
