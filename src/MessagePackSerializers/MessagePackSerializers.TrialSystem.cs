namespace Elsavio.MessagePackSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Trial_TrialSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Trial.Trial> {
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<System.DayOfWeek[]> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Trial.TrialStage[]> _serializer5;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer6;
        
        public Elsavio_Core_WebApi_Response_Trial_TrialSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<byte>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<uint>>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<bool>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<System.DayOfWeek[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Elsavio.Core.WebApi.Response.Trial.TrialStage[]>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<string>(schema6);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Trial.Trial objectTree) {
            packer.PackArrayHeader(10);
            this._serializer0.PackTo(packer, objectTree.BattleNum);
            this._serializer1.PackTo(packer, objectTree.ClosedAt);
            this._serializer2.PackTo(packer, objectTree.ID);
            this._serializer3.PackTo(packer, objectTree.IsOpen);
            this._serializer4.PackTo(packer, objectTree.OpenDayOfWeeks);
            this._serializer1.PackTo(packer, objectTree.OpenedAt);
            this._serializer1.PackTo(packer, objectTree.ReopenedAt);
            this._serializer5.PackTo(packer, objectTree.Stages);
            this._serializer6.PackTo(packer, objectTree.TagFlags);
            this._serializer6.PackTo(packer, objectTree.TextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.Trial.Trial UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Trial.Trial result = default(Elsavio.Core.WebApi.Response.Trial.Trial);
            result = new Elsavio.Core.WebApi.Response.Trial.Trial();
            int unpacked0 = default(int);
            int itemsCount0 = default(int);
            if (unpacker.IsArrayHeader) {
                unpacked0 = 0;
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<byte> nillable0 = default(System.Nullable<byte>);
                nillable0 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "Byte BattleNum");
                }
                if (nillable0.HasValue) {
                    result.BattleNum = nillable0.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<uint> nillable1 = default(System.Nullable<uint>);
                nillable1 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.Nullable`1[System.UInt32] ClosedAt");
                }
                if (nillable1.HasValue) {
                    result.ClosedAt = nillable1;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<uint> nillable2 = default(System.Nullable<uint>);
                nillable2 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "UInt32 ID");
                }
                if (nillable2.HasValue) {
                    result.ID = nillable2.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<bool> nillable3 = default(System.Nullable<bool>);
                nillable3 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "Boolean IsOpen");
                }
                if (nillable3.HasValue) {
                    result.IsOpen = nillable3.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.DayOfWeek[] mpObject0 = default(System.DayOfWeek[]);
                mpObject0 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        mpObject0 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            mpObject0 = this._serializer4.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                ((System.IDisposable)(subtreeUnpacker0)).Dispose();
                            }
                        }
                    }
                }
                if ((mpObject0 != null)) {
                    result.OpenDayOfWeeks = mpObject0;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<uint> nillable4 = default(System.Nullable<uint>);
                nillable4 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.Nullable`1[System.UInt32] OpenedAt");
                }
                if (nillable4.HasValue) {
                    result.OpenedAt = nillable4;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<uint> nillable5 = default(System.Nullable<uint>);
                nillable5 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.Nullable`1[System.UInt32] ReopenedAt");
                }
                if (nillable5.HasValue) {
                    result.ReopenedAt = nillable5;
                }
                unpacked0 = (unpacked0 + 1);
                Elsavio.Core.WebApi.Response.Trial.TrialStage[] mpObject1 = default(Elsavio.Core.WebApi.Response.Trial.TrialStage[]);
                mpObject1 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        mpObject1 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            mpObject1 = this._serializer5.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                ((System.IDisposable)(subtreeUnpacker1)).Dispose();
                            }
                        }
                    }
                }
                if ((mpObject1 != null)) {
                    result.Stages = mpObject1;
                }
                unpacked0 = (unpacked0 + 1);
                string mpObject2 = default(string);
                mpObject2 = null;
                if ((unpacked0 < itemsCount0)) {
                    mpObject2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.String TagFlags");
                }
                if ((mpObject2 != null)) {
                    result.TagFlags = mpObject2;
                }
                unpacked0 = (unpacked0 + 1);
                string mpObject3 = default(string);
                mpObject3 = null;
                if ((unpacked0 < itemsCount0)) {
                    mpObject3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.String TextKey");
                }
                if ((mpObject3 != null)) {
                    result.TextKey = mpObject3;
                }
                unpacked0 = (unpacked0 + 1);
            }
            else {
                int memberCount0 = default(int);
                memberCount0 = 0;
                memberCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount0); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string tempMemberName0 = default(string);
                    tempMemberName0 = null;
                    tempMemberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "MemberName");
                    if ((tempMemberName0 != null)) {
                        memberName0 = tempMemberName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "TextKey")) {
                        string mpObject4 = default(string);
                        mpObject4 = null;
                        mpObject4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.String TextKey");
                        if ((mpObject4 != null)) {
                            result.TextKey = mpObject4;
                        }
                    }
                    else {
                        if ((memberName0 == "TagFlags")) {
                            string mpObject5 = default(string);
                            mpObject5 = null;
                            mpObject5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.String TagFlags");
                            if ((mpObject5 != null)) {
                                result.TagFlags = mpObject5;
                            }
                        }
                        else {
                            if ((memberName0 == "Stages")) {
                                Elsavio.Core.WebApi.Response.Trial.TrialStage[] mpObject6 = default(Elsavio.Core.WebApi.Response.Trial.TrialStage[]);
                                mpObject6 = null;
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    mpObject6 = this._serializer5.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                                    subtreeUnpacker2 = null;
                                    subtreeUnpacker2 = unpacker.ReadSubtree();
                                    try {
                                        mpObject6 = this._serializer5.UnpackFrom(subtreeUnpacker2);
                                    }
                                    finally {
                                        if ((subtreeUnpacker2 != null)) {
                                            ((System.IDisposable)(subtreeUnpacker2)).Dispose();
                                        }
                                    }
                                }
                                if ((mpObject6 != null)) {
                                    result.Stages = mpObject6;
                                }
                            }
                            else {
                                if ((memberName0 == "ReopenedAt")) {
                                    System.Nullable<uint> nillable6 = default(System.Nullable<uint>);
                                    nillable6 = null;
                                    nillable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.Nullable`1[System.UInt32] ReopenedAt");
                                    if (nillable6.HasValue) {
                                        result.ReopenedAt = nillable6;
                                    }
                                }
                                else {
                                    if ((memberName0 == "OpenedAt")) {
                                        System.Nullable<uint> nillable7 = default(System.Nullable<uint>);
                                        nillable7 = null;
                                        nillable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.Nullable`1[System.UInt32] OpenedAt");
                                        if (nillable7.HasValue) {
                                            result.OpenedAt = nillable7;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "OpenDayOfWeeks")) {
                                            System.DayOfWeek[] mpObject7 = default(System.DayOfWeek[]);
                                            mpObject7 = null;
                                            if ((unpacker.Read() == false)) {
                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                            }
                                            if (((unpacker.IsArrayHeader == false) 
                                                        && (unpacker.IsMapHeader == false))) {
                                                mpObject7 = this._serializer4.UnpackFrom(unpacker);
                                            }
                                            else {
                                                MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                                subtreeUnpacker3 = null;
                                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                                try {
                                                    mpObject7 = this._serializer4.UnpackFrom(subtreeUnpacker3);
                                                }
                                                finally {
                                                    if ((subtreeUnpacker3 != null)) {
                                                        ((System.IDisposable)(subtreeUnpacker3)).Dispose();
                                                    }
                                                }
                                            }
                                            if ((mpObject7 != null)) {
                                                result.OpenDayOfWeeks = mpObject7;
                                            }
                                        }
                                        else {
                                            if ((memberName0 == "IsOpen")) {
                                                System.Nullable<bool> nillable8 = default(System.Nullable<bool>);
                                                nillable8 = null;
                                                nillable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "Boolean IsOpen");
                                                if (nillable8.HasValue) {
                                                    result.IsOpen = nillable8.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName0 == "ID")) {
                                                    System.Nullable<uint> nillable9 = default(System.Nullable<uint>);
                                                    nillable9 = null;
                                                    nillable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "UInt32 ID");
                                                    if (nillable9.HasValue) {
                                                        result.ID = nillable9.Value;
                                                    }
                                                }
                                                else {
                                                    if ((memberName0 == "ClosedAt")) {
                                                        System.Nullable<uint> nillable10 = default(System.Nullable<uint>);
                                                        nillable10 = null;
                                                        nillable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "System.Nullable`1[System.UInt32] ClosedAt");
                                                        if (nillable10.HasValue) {
                                                            result.ClosedAt = nillable10;
                                                        }
                                                    }
                                                    else {
                                                        if ((memberName0 == "BattleNum")) {
                                                            System.Nullable<byte> nillable11 = default(System.Nullable<byte>);
                                                            nillable11 = null;
                                                            nillable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.Trial), "Byte BattleNum");
                                                            if (nillable11.HasValue) {
                                                                result.BattleNum = nillable11.Value;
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Trial_TrialStageSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Trial.TrialStage> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.CpuCharacter[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer4;
        
        public Elsavio_Core_WebApi_Response_Trial_TrialStageSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.CpuCharacter[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<bool>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<byte>(schema4);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Trial.TrialStage objectTree) {
            packer.PackArrayHeader(6);
            this._serializer0.PackTo(packer, objectTree.DroppableRewards);
            this._serializer1.PackTo(packer, objectTree.EnemyCpuCharacters);
            this._serializer2.PackTo(packer, objectTree.ID);
            this._serializer3.PackTo(packer, objectTree.IsOpen);
            this._serializer4.PackTo(packer, objectTree.Level);
            this._serializer4.PackTo(packer, objectTree.Rank);
        }
        
        protected override Elsavio.Core.WebApi.Response.Trial.TrialStage UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Trial.TrialStage result = default(Elsavio.Core.WebApi.Response.Trial.TrialStage);
            result = new Elsavio.Core.WebApi.Response.Trial.TrialStage();
            int unpacked0 = default(int);
            int itemsCount0 = default(int);
            if (unpacker.IsArrayHeader) {
                unpacked0 = 0;
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] mpObject0 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                mpObject0 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        mpObject0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            mpObject0 = this._serializer0.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                ((System.IDisposable)(subtreeUnpacker0)).Dispose();
                            }
                        }
                    }
                }
                if ((mpObject0 != null)) {
                    result.DroppableRewards = mpObject0;
                }
                unpacked0 = (unpacked0 + 1);
                Elsavio.Core.WebApi.Response.Battle.CpuCharacter[] mpObject1 = default(Elsavio.Core.WebApi.Response.Battle.CpuCharacter[]);
                mpObject1 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        mpObject1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            mpObject1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                ((System.IDisposable)(subtreeUnpacker1)).Dispose();
                            }
                        }
                    }
                }
                if ((mpObject1 != null)) {
                    result.EnemyCpuCharacters = mpObject1;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<uint> nillable0 = default(System.Nullable<uint>);
                nillable0 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "UInt32 ID");
                }
                if (nillable0.HasValue) {
                    result.ID = nillable0.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<bool> nillable1 = default(System.Nullable<bool>);
                nillable1 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "Boolean IsOpen");
                }
                if (nillable1.HasValue) {
                    result.IsOpen = nillable1.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<byte> nillable2 = default(System.Nullable<byte>);
                nillable2 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "Byte Level");
                }
                if (nillable2.HasValue) {
                    result.Level = nillable2.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<byte> nillable3 = default(System.Nullable<byte>);
                nillable3 = null;
                if ((unpacked0 < itemsCount0)) {
                    nillable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "Byte Rank");
                }
                if (nillable3.HasValue) {
                    result.Rank = nillable3.Value;
                }
                unpacked0 = (unpacked0 + 1);
            }
            else {
                int memberCount0 = default(int);
                memberCount0 = 0;
                memberCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount0); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string tempMemberName0 = default(string);
                    tempMemberName0 = null;
                    tempMemberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "MemberName");
                    if ((tempMemberName0 != null)) {
                        memberName0 = tempMemberName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "Rank")) {
                        System.Nullable<byte> nillable4 = default(System.Nullable<byte>);
                        nillable4 = null;
                        nillable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "Byte Rank");
                        if (nillable4.HasValue) {
                            result.Rank = nillable4.Value;
                        }
                    }
                    else {
                        if ((memberName0 == "Level")) {
                            System.Nullable<byte> nillable5 = default(System.Nullable<byte>);
                            nillable5 = null;
                            nillable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "Byte Level");
                            if (nillable5.HasValue) {
                                result.Level = nillable5.Value;
                            }
                        }
                        else {
                            if ((memberName0 == "IsOpen")) {
                                System.Nullable<bool> nillable6 = default(System.Nullable<bool>);
                                nillable6 = null;
                                nillable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "Boolean IsOpen");
                                if (nillable6.HasValue) {
                                    result.IsOpen = nillable6.Value;
                                }
                            }
                            else {
                                if ((memberName0 == "ID")) {
                                    System.Nullable<uint> nillable7 = default(System.Nullable<uint>);
                                    nillable7 = null;
                                    nillable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Trial.TrialStage), "UInt32 ID");
                                    if (nillable7.HasValue) {
                                        result.ID = nillable7.Value;
                                    }
                                }
                                else {
                                    if ((memberName0 == "EnemyCpuCharacters")) {
                                        Elsavio.Core.WebApi.Response.Battle.CpuCharacter[] mpObject2 = default(Elsavio.Core.WebApi.Response.Battle.CpuCharacter[]);
                                        mpObject2 = null;
                                        if ((unpacker.Read() == false)) {
                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (((unpacker.IsArrayHeader == false) 
                                                    && (unpacker.IsMapHeader == false))) {
                                            mpObject2 = this._serializer1.UnpackFrom(unpacker);
                                        }
                                        else {
                                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                                            subtreeUnpacker2 = null;
                                            subtreeUnpacker2 = unpacker.ReadSubtree();
                                            try {
                                                mpObject2 = this._serializer1.UnpackFrom(subtreeUnpacker2);
                                            }
                                            finally {
                                                if ((subtreeUnpacker2 != null)) {
                                                    ((System.IDisposable)(subtreeUnpacker2)).Dispose();
                                                }
                                            }
                                        }
                                        if ((mpObject2 != null)) {
                                            result.EnemyCpuCharacters = mpObject2;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "DroppableRewards")) {
                                            Elsavio.Core.WebApi.Response.Possession.PossessionObject[] mpObject3 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                            mpObject3 = null;
                                            if ((unpacker.Read() == false)) {
                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                            }
                                            if (((unpacker.IsArrayHeader == false) 
                                                        && (unpacker.IsMapHeader == false))) {
                                                mpObject3 = this._serializer0.UnpackFrom(unpacker);
                                            }
                                            else {
                                                MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                                subtreeUnpacker3 = null;
                                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                                try {
                                                    mpObject3 = this._serializer0.UnpackFrom(subtreeUnpacker3);
                                                }
                                                finally {
                                                    if ((subtreeUnpacker3 != null)) {
                                                        ((System.IDisposable)(subtreeUnpacker3)).Dispose();
                                                    }
                                                }
                                            }
                                            if ((mpObject3 != null)) {
                                                result.DroppableRewards = mpObject3;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_DayOfWeekSerializer : MsgPack.Serialization.EnumMessagePackSerializer<System.DayOfWeek> {
        
        public System_DayOfWeekSerializer(MsgPack.Serialization.SerializationContext context) : 
                this(context, MsgPack.Serialization.EnumSerializationMethod.ByName) {
        }
        
        public System_DayOfWeekSerializer(MsgPack.Serialization.SerializationContext context, MsgPack.Serialization.EnumSerializationMethod enumSerializationMethod) : 
                base(context, enumSerializationMethod) {
        }
        
        protected override void PackUnderlyingValueTo(MsgPack.Packer packer, System.DayOfWeek enumValue) {
            packer.Pack(((int)(enumValue)));
        }
        
        protected override System.DayOfWeek UnpackFromUnderlyingValue(MsgPack.MessagePackObject messagePackObject) {
            return ((System.DayOfWeek)(messagePackObject.AsInt32()));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Arena_ArenaPlayerType_Serializer : MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Arena.ArenaPlayerType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Arena_ArenaPlayerType_Serializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            this._serializer0 = context.GetSerializer<Elsavio.Core.Game.Arena.ArenaPlayerType>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Arena.ArenaPlayerType), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(MsgPack.Packer packer, System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType> objectTree) {
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType> UnpackFromCore(MsgPack.Unpacker unpacker) {
            return new System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>(this._serializer0.UnpackFrom(unpacker));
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class System_Nullable_1_Elsavio_Core_Game_Arena_OffenseOrDefense_Serializer : MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Arena.OffenseOrDefense>> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Arena.OffenseOrDefense> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Arena_OffenseOrDefense_Serializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            this._serializer0 = context.GetSerializer<Elsavio.Core.Game.Arena.OffenseOrDefense>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Arena.OffenseOrDefense), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(MsgPack.Packer packer, System.Nullable<Elsavio.Core.Game.Arena.OffenseOrDefense> objectTree) {
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override System.Nullable<Elsavio.Core.Game.Arena.OffenseOrDefense> UnpackFromCore(MsgPack.Unpacker unpacker) {
            return new System.Nullable<Elsavio.Core.Game.Arena.OffenseOrDefense>(this._serializer0.UnpackFrom(unpacker));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_AssetBundle_ResourceType_Serializer : MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.AssetBundle.ResourceType>> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.AssetBundle.ResourceType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_AssetBundle_ResourceType_Serializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            this._serializer0 = context.GetSerializer<Elsavio.Core.Game.AssetBundle.ResourceType>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.AssetBundle.ResourceType), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(MsgPack.Packer packer, System.Nullable<Elsavio.Core.Game.AssetBundle.ResourceType> objectTree) {
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override System.Nullable<Elsavio.Core.Game.AssetBundle.ResourceType> UnpackFromCore(MsgPack.Unpacker unpacker) {
            return new System.Nullable<Elsavio.Core.Game.AssetBundle.ResourceType>(this._serializer0.UnpackFrom(unpacker));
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
