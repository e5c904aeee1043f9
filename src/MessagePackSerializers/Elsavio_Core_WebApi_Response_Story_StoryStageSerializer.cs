namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Story_StoryStageSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.StoryStage>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattle> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<uint[]> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<byte>> _serializer5;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer6;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer7;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Story.StoryCategory> _serializer8;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer9;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Story.StageType> _serializer10;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Story.StoryCategory>> _serializer11;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Story.StageType>> _serializer12;
        
        public Elsavio_Core_WebApi_Response_Story_StoryStageSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattle>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<uint[]>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<bool>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<System.Nullable<byte>>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<ushort>(schema6);
            MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<byte>(schema7);
            this._serializer8 = context.GetSerializer<Elsavio.Core.Game.Story.StoryCategory>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Story.StoryCategory), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            MsgPack.Serialization.PolymorphismSchema schema8 = default(MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            this._serializer9 = context.GetSerializer<string>(schema8);
            this._serializer10 = context.GetSerializer<Elsavio.Core.Game.Story.StageType>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Story.StageType), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            MsgPack.Serialization.PolymorphismSchema schema9 = default(MsgPack.Serialization.PolymorphismSchema);
            schema9 = null;
            this._serializer11 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Story.StoryCategory>>(schema9);
            MsgPack.Serialization.PolymorphismSchema schema10 = default(MsgPack.Serialization.PolymorphismSchema);
            schema10 = null;
            this._serializer12 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Story.StageType>>(schema10);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Story.StoryStage objectTree)
        {
            packer.PackArrayHeader(17);
            this._serializer0.PackTo(packer, objectTree.Battle);
            this._serializer1.PackTo(packer, objectTree.BattleNum);
            this._serializer2.PackTo(packer, objectTree.CpuCharacters);
            this._serializer1.PackTo(packer, objectTree.EpisodeID);
            this._serializer3.PackTo(packer, objectTree.FixedCharacterIDs);
            this._serializer3.PackTo(packer, objectTree.ForbiddenCharacterIDs);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer4.PackTo(packer, objectTree.IsOpen);
            this._serializer5.PackTo(packer, objectTree.MaxTakeableCharacterNum);
            this._serializer6.PackTo(packer, objectTree.No);
            this._serializer7.PackTo(packer, objectTree.Rank);
            this._serializer1.PackTo(packer, objectTree.ResetNum);
            this._serializer6.PackTo(packer, objectTree.Stamina);
            this._serializer8.PackTo(packer, objectTree.StoryCategory);
            this._serializer9.PackTo(packer, objectTree.TagFlags);
            this._serializer9.PackTo(packer, objectTree.TextKey);
            this._serializer10.PackTo(packer, objectTree.Type);
        }
        
        protected override Elsavio.Core.WebApi.Response.Story.StoryStage UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Story.StoryStage result = default(Elsavio.Core.WebApi.Response.Story.StoryStage);
            result = new Elsavio.Core.WebApi.Response.Story.StoryStage();
            if (unpacker.IsArrayHeader) {
                int l_i = 0;
                int l_count = 0;
                l_count = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Battle.CpuBattle l_tmp0 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattle);
                l_tmp0 = null;
                if ((l_i < l_count)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        l_tmp0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker l_disposable0 = null;
                        l_disposable0 = unpacker.ReadSubtree();
                        try {
                            l_tmp0 = this._serializer0.UnpackFrom(l_disposable0);
                        }
                        finally {
                            if ((l_disposable0 != null)) {
                                l_disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((l_tmp0 != null)) {
                    result.Battle = l_tmp0;
                }
                l_i = (l_i + 1);
                System.Nullable<uint> l_tmp1 = default(System.Nullable<uint>);
                l_tmp1 = new System.Nullable<uint>();
                if ((l_i < l_count)) {
                    l_tmp1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 BattleNum");
                }
                if (l_tmp1.HasValue) {
                    result.BattleNum = l_tmp1.Value;
                }
                l_i = (l_i + 1);
                Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] l_tmp2 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
                l_tmp2 = null;
                if ((l_i < l_count)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        l_tmp2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker l_disposable1 = null;
                        l_disposable1 = unpacker.ReadSubtree();
                        try {
                            l_tmp2 = this._serializer2.UnpackFrom(l_disposable1);
                        }
                        finally {
                            if ((l_disposable1 != null)) {
                                l_disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((l_tmp2 != null)) {
                    result.CpuCharacters = l_tmp2;
                }
                l_i = (l_i + 1);
                System.Nullable<uint> l_tmp3 = default(System.Nullable<uint>);
                l_tmp3 = new System.Nullable<uint>();
                if ((l_i < l_count)) {
                    l_tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 EpisodeID");
                }
                if (l_tmp3.HasValue) {
                    result.EpisodeID = l_tmp3.Value;
                }
                l_i = (l_i + 1);
                uint[] l_tmp4 = default(uint[]);
                l_tmp4 = null;
                if ((l_i < l_count)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        l_tmp4 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker l_disposable2 = null;
                        l_disposable2 = unpacker.ReadSubtree();
                        try {
                            l_tmp4 = this._serializer3.UnpackFrom(l_disposable2);
                        }
                        finally {
                            if ((l_disposable2 != null)) {
                                l_disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((l_tmp4 != null)) {
                    result.FixedCharacterIDs = l_tmp4;
                }
                l_i = (l_i + 1);
                uint[] l_tmp5 = default(uint[]);
                l_tmp5 = null;
                if ((l_i < l_count)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        l_tmp5 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker l_disposable3 = null;
                        l_disposable3 = unpacker.ReadSubtree();
                        try {
                            l_tmp5 = this._serializer3.UnpackFrom(l_disposable3);
                        }
                        finally {
                            if ((l_disposable3 != null)) {
                                l_disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((l_tmp5 != null)) {
                    result.ForbiddenCharacterIDs = l_tmp5;
                }
                l_i = (l_i + 1);
                System.Nullable<uint> l_tmp6 = default(System.Nullable<uint>);
                l_tmp6 = new System.Nullable<uint>();
                if ((l_i < l_count)) {
                    l_tmp6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 ID");
                }
                if (l_tmp6.HasValue) {
                    result.ID = l_tmp6.Value;
                }
                l_i = (l_i + 1);
                System.Nullable<bool> l_tmp7 = default(System.Nullable<bool>);
                l_tmp7 = new System.Nullable<bool>();
                if ((l_i < l_count)) {
                    l_tmp7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "Boolean IsOpen");
                }
                if (l_tmp7.HasValue) {
                    result.IsOpen = l_tmp7.Value;
                }
                l_i = (l_i + 1);
                System.Nullable<byte> l_tmp8 = default(System.Nullable<byte>);
                l_tmp8 = new System.Nullable<byte>();
                if ((l_i < l_count)) {
                    l_tmp8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "System.Nullable`1[System.Byte] MaxTakeableCharacterNum");
                }
                if (l_tmp8.HasValue) {
                    result.MaxTakeableCharacterNum = l_tmp8;
                }
                l_i = (l_i + 1);
                System.Nullable<ushort> l_tmp9 = default(System.Nullable<ushort>);
                l_tmp9 = new System.Nullable<ushort>();
                if ((l_i < l_count)) {
                    l_tmp9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt16 No");
                }
                if (l_tmp9.HasValue) {
                    result.No = l_tmp9.Value;
                }
                l_i = (l_i + 1);
                System.Nullable<byte> l_tmp10 = default(System.Nullable<byte>);
                l_tmp10 = new System.Nullable<byte>();
                if ((l_i < l_count)) {
                    l_tmp10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "Byte Rank");
                }
                if (l_tmp10.HasValue) {
                    result.Rank = l_tmp10.Value;
                }
                l_i = (l_i + 1);
                System.Nullable<uint> l_tmp11 = default(System.Nullable<uint>);
                l_tmp11 = new System.Nullable<uint>();
                if ((l_i < l_count)) {
                    l_tmp11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 ResetNum");
                }
                if (l_tmp11.HasValue) {
                    result.ResetNum = l_tmp11.Value;
                }
                l_i = (l_i + 1);
                System.Nullable<ushort> l_tmp12 = default(System.Nullable<ushort>);
                l_tmp12 = new System.Nullable<ushort>();
                if ((l_i < l_count)) {
                    l_tmp12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt16 Stamina");
                }
                if (l_tmp12.HasValue) {
                    result.Stamina = l_tmp12.Value;
                }
                l_i = (l_i + 1);
                System.Nullable<Elsavio.Core.Game.Story.StoryCategory> l_tmp13 = default(System.Nullable<Elsavio.Core.Game.Story.StoryCategory>);
                l_tmp13 = new System.Nullable<Elsavio.Core.Game.Story.StoryCategory>();
                if ((l_i < l_count)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(13);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        l_tmp13 = this._serializer11.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker l_disposable4 = null;
                        l_disposable4 = unpacker.ReadSubtree();
                        try {
                            l_tmp13 = this._serializer11.UnpackFrom(l_disposable4);
                        }
                        finally {
                            if ((l_disposable4 != null)) {
                                l_disposable4.Dispose();
                            }
                        }
                    }
                }
                if (l_tmp13.HasValue) {
                    result.StoryCategory = l_tmp13.Value;
                }
                l_i = (l_i + 1);
                string l_tmp14 = default(string);
                l_tmp14 = null;
                if ((l_i < l_count)) {
                    l_tmp14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "System.String TagFlags");
                }
                if ((l_tmp14 != null)) {
                    result.TagFlags = l_tmp14;
                }
                l_i = (l_i + 1);
                string l_tmp15 = default(string);
                l_tmp15 = null;
                if ((l_i < l_count)) {
                    l_tmp15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "System.String TextKey");
                }
                if ((l_tmp15 != null)) {
                    result.TextKey = l_tmp15;
                }
                l_i = (l_i + 1);
                System.Nullable<Elsavio.Core.Game.Story.StageType> l_tmp16 = default(System.Nullable<Elsavio.Core.Game.Story.StageType>);
                l_tmp16 = new System.Nullable<Elsavio.Core.Game.Story.StageType>();
                if ((l_i < l_count)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(16);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        l_tmp16 = this._serializer12.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker l_disposable5 = null;
                        l_disposable5 = unpacker.ReadSubtree();
                        try {
                            l_tmp16 = this._serializer12.UnpackFrom(l_disposable5);
                        }
                        finally {
                            if ((l_disposable5 != null)) {
                                l_disposable5.Dispose();
                            }
                        }
                    }
                }
                if (l_tmp16.HasValue) {
                    result.Type = l_tmp16.Value;
                }
                l_i = (l_i + 1);
            }
            else {
                int l_count0 = 0;
                l_count0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int l_i0 = 0; (l_i0 < l_count0); l_i0 = (l_i0 + 1)) {
                    string l_key = default(string);
                    l_key = null;
                    string l_tmp0 = default(string);
                    l_tmp0 = null;
                    l_tmp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "MemberName");
                    if ((l_tmp0 != null)) {
                        l_key = l_tmp0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((l_key == "Type")) {
                        System.Nullable<Elsavio.Core.Game.Story.StageType> l_tmp1 = default(System.Nullable<Elsavio.Core.Game.Story.StageType>);
                        l_tmp1 = new System.Nullable<Elsavio.Core.Game.Story.StageType>();
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(l_i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            l_tmp1 = this._serializer12.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker l_disposable6 = null;
                            l_disposable6 = unpacker.ReadSubtree();
                            try {
                                l_tmp1 = this._serializer12.UnpackFrom(l_disposable6);
                            }
                            finally {
                                if ((l_disposable6 != null)) {
                                    l_disposable6.Dispose();
                                }
                            }
                        }
                        if (l_tmp1.HasValue) {
                            result.Type = l_tmp1.Value;
                        }
                    }
                    else {
                        if ((l_key == "TextKey")) {
                            string l_tmp2 = default(string);
                            l_tmp2 = null;
                            l_tmp2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "System.String TextKey");
                            if ((l_tmp2 != null)) {
                                result.TextKey = l_tmp2;
                            }
                        }
                        else {
                            if ((l_key == "TagFlags")) {
                                string l_tmp3 = default(string);
                                l_tmp3 = null;
                                l_tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "System.String TagFlags");
                                if ((l_tmp3 != null)) {
                                    result.TagFlags = l_tmp3;
                                }
                            }
                            else {
                                if ((l_key == "StoryCategory")) {
                                    System.Nullable<Elsavio.Core.Game.Story.StoryCategory> l_tmp4 = default(System.Nullable<Elsavio.Core.Game.Story.StoryCategory>);
                                    l_tmp4 = new System.Nullable<Elsavio.Core.Game.Story.StoryCategory>();
                                    if ((unpacker.Read() == false)) {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(l_i0);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false))) {
                                        l_tmp4 = this._serializer11.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker l_disposable7 = null;
                                        l_disposable7 = unpacker.ReadSubtree();
                                        try {
                                            l_tmp4 = this._serializer11.UnpackFrom(l_disposable7);
                                        }
                                        finally {
                                            if ((l_disposable7 != null)) {
                                                l_disposable7.Dispose();
                                            }
                                        }
                                    }
                                    if (l_tmp4.HasValue) {
                                        result.StoryCategory = l_tmp4.Value;
                                    }
                                }
                                else {
                                    if ((l_key == "Stamina")) {
                                        System.Nullable<ushort> l_tmp5 = default(System.Nullable<ushort>);
                                        l_tmp5 = new System.Nullable<ushort>();
                                        l_tmp5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt16 Stamina");
                                        if (l_tmp5.HasValue) {
                                            result.Stamina = l_tmp5.Value;
                                        }
                                    }
                                    else {
                                        if ((l_key == "ResetNum")) {
                                            System.Nullable<uint> l_tmp6 = default(System.Nullable<uint>);
                                            l_tmp6 = new System.Nullable<uint>();
                                            l_tmp6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 ResetNum");
                                            if (l_tmp6.HasValue) {
                                                result.ResetNum = l_tmp6.Value;
                                            }
                                        }
                                        else {
                                            if ((l_key == "Rank")) {
                                                System.Nullable<byte> l_tmp7 = default(System.Nullable<byte>);
                                                l_tmp7 = new System.Nullable<byte>();
                                                l_tmp7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "Byte Rank");
                                                if (l_tmp7.HasValue) {
                                                    result.Rank = l_tmp7.Value;
                                                }
                                            }
                                            else {
                                                if ((l_key == "No")) {
                                                    System.Nullable<ushort> l_tmp8 = default(System.Nullable<ushort>);
                                                    l_tmp8 = new System.Nullable<ushort>();
                                                    l_tmp8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt16 No");
                                                    if (l_tmp8.HasValue) {
                                                        result.No = l_tmp8.Value;
                                                    }
                                                }
                                                else {
                                                    if ((l_key == "MaxTakeableCharacterNum")) {
                                                        System.Nullable<byte> l_tmp9 = default(System.Nullable<byte>);
                                                        l_tmp9 = new System.Nullable<byte>();
                                                        l_tmp9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "System.Nullable`1[System.Byte] MaxTakeableCharacterNum");
                                                        if (l_tmp9.HasValue) {
                                                            result.MaxTakeableCharacterNum = l_tmp9;
                                                        }
                                                    }
                                                    else {
                                                        if ((l_key == "IsOpen")) {
                                                            System.Nullable<bool> l_tmp10 = default(System.Nullable<bool>);
                                                            l_tmp10 = new System.Nullable<bool>();
                                                            l_tmp10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "Boolean IsOpen");
                                                            if (l_tmp10.HasValue) {
                                                                result.IsOpen = l_tmp10.Value;
                                                            }
                                                        }
                                                        else {
                                                            if ((l_key == "ID")) {
                                                                System.Nullable<uint> l_tmp11 = default(System.Nullable<uint>);
                                                                l_tmp11 = new System.Nullable<uint>();
                                                                l_tmp11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 ID");
                                                                if (l_tmp11.HasValue) {
                                                                    result.ID = l_tmp11.Value;
                                                                }
                                                            }
                                                            else {
                                                                if ((l_key == "ForbiddenCharacterIDs")) {
                                                                    uint[] l_tmp12 = default(uint[]);
                                                                    l_tmp12 = null;
                                                                    if ((unpacker.Read() == false)) {
                                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(l_i0);
                                                                    }
                                                                    if (((unpacker.IsArrayHeader == false) 
                                                                                && (unpacker.IsMapHeader == false))) {
                                                                        l_tmp12 = this._serializer3.UnpackFrom(unpacker);
                                                                    }
                                                                    else {
                                                                        MsgPack.Unpacker l_disposable8 = null;
                                                                        l_disposable8 = unpacker.ReadSubtree();
                                                                        try {
                                                                            l_tmp12 = this._serializer3.UnpackFrom(l_disposable8);
                                                                        }
                                                                        finally {
                                                                            if ((l_disposable8 != null)) {
                                                                                l_disposable8.Dispose();
                                                                            }
                                                                        }
                                                                    }
                                                                    if ((l_tmp12 != null)) {
                                                                        result.ForbiddenCharacterIDs = l_tmp12;
                                                                    }
                                                                }
                                                                else {
                                                                    if ((l_key == "FixedCharacterIDs")) {
                                                                        uint[] l_tmp13 = default(uint[]);
                                                                        l_tmp13 = null;
                                                                        if ((unpacker.Read() == false)) {
                                                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(l_i0);
                                                                        }
                                                                        if (((unpacker.IsArrayHeader == false) 
                                                                                    && (unpacker.IsMapHeader == false))) {
                                                                            l_tmp13 = this._serializer3.UnpackFrom(unpacker);
                                                                        }
                                                                        else {
                                                                            MsgPack.Unpacker l_disposable9 = null;
                                                                            l_disposable9 = unpacker.ReadSubtree();
                                                                            try {
                                                                                l_tmp13 = this._serializer3.UnpackFrom(l_disposable9);
                                                                            }
                                                                            finally {
                                                                                if ((l_disposable9 != null)) {
                                                                                    l_disposable9.Dispose();
                                                                                }
                                                                            }
                                                                        }
                                                                        if ((l_tmp13 != null)) {
                                                                            result.FixedCharacterIDs = l_tmp13;
                                                                        }
                                                                    }
                                                                    else {
                                                                        if ((l_key == "EpisodeID")) {
                                                                            System.Nullable<uint> l_tmp14 = default(System.Nullable<uint>);
                                                                            l_tmp14 = new System.Nullable<uint>();
                                                                            l_tmp14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 EpisodeID");
                                                                            if (l_tmp14.HasValue) {
                                                                                result.EpisodeID = l_tmp14.Value;
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((l_key == "CpuCharacters")) {
                                                                                Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] l_tmp15 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
                                                                                l_tmp15 = null;
                                                                                if ((unpacker.Read() == false)) {
                                                                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(l_i0);
                                                                                }
                                                                                if (((unpacker.IsArrayHeader == false) 
                                                                                            && (unpacker.IsMapHeader == false))) {
                                                                                    l_tmp15 = this._serializer2.UnpackFrom(unpacker);
                                                                                }
                                                                                else {
                                                                                    MsgPack.Unpacker l_disposable10 = null;
                                                                                    l_disposable10 = unpacker.ReadSubtree();
                                                                                    try {
                                                                                        l_tmp15 = this._serializer2.UnpackFrom(l_disposable10);
                                                                                    }
                                                                                    finally {
                                                                                        if ((l_disposable10 != null)) {
                                                                                            l_disposable10.Dispose();
                                                                                        }
                                                                                    }
                                                                                }
                                                                                if ((l_tmp15 != null)) {
                                                                                    result.CpuCharacters = l_tmp15;
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((l_key == "BattleNum")) {
                                                                                    System.Nullable<uint> l_tmp16 = default(System.Nullable<uint>);
                                                                                    l_tmp16 = new System.Nullable<uint>();
                                                                                    l_tmp16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryStage), "UInt32 BattleNum");
                                                                                    if (l_tmp16.HasValue) {
                                                                                        result.BattleNum = l_tmp16.Value;
                                                                                    }
                                                                                }
                                                                                else {
                                                                                    if ((l_key == "Battle")) {
                                                                                        Elsavio.Core.WebApi.Response.Battle.CpuBattle l_tmp17 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattle);
                                                                                        l_tmp17 = null;
                                                                                        if ((unpacker.Read() == false)) {
                                                                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(l_i0);
                                                                                        }
                                                                                        if (((unpacker.IsArrayHeader == false) 
                                                                                                    && (unpacker.IsMapHeader == false))) {
                                                                                            l_tmp17 = this._serializer0.UnpackFrom(unpacker);
                                                                                        }
                                                                                        else {
                                                                                            MsgPack.Unpacker l_disposable11 = null;
                                                                                            l_disposable11 = unpacker.ReadSubtree();
                                                                                            try {
                                                                                                l_tmp17 = this._serializer0.UnpackFrom(l_disposable11);
                                                                                            }
                                                                                            finally {
                                                                                                if ((l_disposable11 != null)) {
                                                                                                    l_disposable11.Dispose();
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                        if ((l_tmp17 != null)) {
                                                                                            result.Battle = l_tmp17;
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
                }
            }
            return result;
        }
    }
}
