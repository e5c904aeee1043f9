namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    /// MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint"/>.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Gacha_GachaEntryPointSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint> {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Gacha.Category> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer4;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer5;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<byte>> _serializer6;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer7;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject> _serializer8;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaProbability[]> _serializer9;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer10;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Gacha.Category>> _serializer11;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Gacha_GachaEntryPointSerializer"/> class.
        /// </summary>
        /// <param name="context">The context on which the serializer is created.</param>
        public Elsavio_Core_WebApi_Response_Gacha_GachaEntryPointSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
            this._serializer1 = context.GetSerializer<Elsavio.Core.Game.Gacha.Category>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Gacha.Category), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<uint>>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<uint>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<byte>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<System.Nullable<byte>>(schema6);
            MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<ushort>(schema7);
            MsgPack.Serialization.PolymorphismSchema schema8 = default(MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            this._serializer8 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject>(schema8);
            MsgPack.Serialization.PolymorphismSchema schema9 = default(MsgPack.Serialization.PolymorphismSchema);
            schema9 = null;
            this._serializer9 = context.GetSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaProbability[]>(schema9);
            MsgPack.Serialization.PolymorphismSchema schema10 = default(MsgPack.Serialization.PolymorphismSchema);
            schema10 = null;
            this._serializer10 = context.GetSerializer<string>(schema10);
            MsgPack.Serialization.PolymorphismSchema schema11 = default(MsgPack.Serialization.PolymorphismSchema);
            schema11 = null;
            this._serializer11 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Gacha.Category>>(schema11);
        }
        
        /// <summary>
        /// Packs values of the specified object into the specified <see cref="MsgPack.Packer" />.
        /// </summary>
        /// <param name="packer">A <see cref="MsgPack.Packer" /> to which serialized values are written.</param>
        /// <param name="objectTree">A target object which values should be serialized.</param>
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint objectTree) {
            packer.PackArrayHeader(22);
            this._serializer0.PackTo(packer, objectTree.CanFreeLot);
            this._serializer0.PackTo(packer, objectTree.CanLot);
            this._serializer1.PackTo(packer, objectTree.Category);
            this._serializer2.PackTo(packer, objectTree.ClosedAt);
            this._serializer2.PackTo(packer, objectTree.FreeLotCoolTime);
            this._serializer2.PackTo(packer, objectTree.FreeReopenedAt);
            this._serializer3.PackTo(packer, objectTree.GachaID);
            this._serializer3.PackTo(packer, objectTree.GuaranteedRarity);
            this._serializer0.PackTo(packer, objectTree.HasPaymentPossession);
            this._serializer3.PackTo(packer, objectTree.ID);
            this._serializer4.PackTo(packer, objectTree.LotCandidates);
            this._serializer5.PackTo(packer, objectTree.LotNum);
            this._serializer6.PackTo(packer, objectTree.MaxDailyFreeLotNum);
            this._serializer6.PackTo(packer, objectTree.MaxTotalLotNum);
            this._serializer7.PackTo(packer, objectTree.NecessaryVipLevel);
            this._serializer2.PackTo(packer, objectTree.OpenedAt);
            this._serializer8.PackTo(packer, objectTree.Payment);
            this._serializer9.PackTo(packer, objectTree.Probabilities);
            this._serializer2.PackTo(packer, objectTree.RemainingVipGachaNum);
            this._serializer10.PackTo(packer, objectTree.TextKey);
            this._serializer6.PackTo(packer, objectTree.TodayFreeLotNum);
            this._serializer3.PackTo(packer, objectTree.TotalLotNum);
        }
        
        /// <summary>
        /// Create instance from unpacker stream.
        /// </summary>
        /// <returns>
        /// Created instance. This instance should be castable to <c>T</c>.
        /// </returns>
        /// <param name="unpacker">Unpacking buffer.</param>
        protected override Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint result = default(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint);
            result = new Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint();
            if (unpacker.IsArrayHeader) {
                int tmp29 = default(int);
                int tmp30 = default(int);
                tmp29 = 0;
                tmp30 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> local0 = default(System.Nullable<bool>);
                local0 = null;
                if ((tmp29 < tmp30)) {
                    local0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Boolean CanFreeLot");
                }
                if ((local0 != null)) {
                    result.CanFreeLot = local0.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<bool> local1 = default(System.Nullable<bool>);
                local1 = null;
                if ((tmp29 < tmp30)) {
                    local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Boolean CanLot");
                }
                if ((local1 != null)) {
                    result.CanLot = local1.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<Elsavio.Core.Game.Gacha.Category> local2 = default(System.Nullable<Elsavio.Core.Game.Gacha.Category>);
                local2 = null;
                if ((tmp29 < tmp30)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        local2 = this._serializer11.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker4 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker4 = null;
                        subtreeUnpacker4 = unpacker.ReadSubtree();
                        try {
                            local2 = this._serializer11.UnpackFrom(subtreeUnpacker4);
                        }
                        finally {
                            if ((subtreeUnpacker4 != null)) {
                                subtreeUnpacker4.Dispose();
                            }
                        }
                    }
                }
                if ((local2 != null)) {
                    result.Category = local2.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local3 = default(System.Nullable<uint>);
                local3 = null;
                if ((tmp29 < tmp30)) {
                    local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] ClosedAt");
                }
                if ((local3 != null)) {
                    result.ClosedAt = local3;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local4 = default(System.Nullable<uint>);
                local4 = null;
                if ((tmp29 < tmp30)) {
                    local4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] FreeLotCoolTime");
                }
                if ((local4 != null)) {
                    result.FreeLotCoolTime = local4;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local5 = default(System.Nullable<uint>);
                local5 = null;
                if ((tmp29 < tmp30)) {
                    local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] FreeReopenedAt");
                }
                if ((local5 != null)) {
                    result.FreeReopenedAt = local5;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local6 = default(System.Nullable<uint>);
                local6 = null;
                if ((tmp29 < tmp30)) {
                    local6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 GachaID");
                }
                if ((local6 != null)) {
                    result.GachaID = local6.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local7 = default(System.Nullable<uint>);
                local7 = null;
                if ((tmp29 < tmp30)) {
                    local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 GuaranteedRarity");
                }
                if ((local7 != null)) {
                    result.GuaranteedRarity = local7.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<bool> local8 = default(System.Nullable<bool>);
                local8 = null;
                if ((tmp29 < tmp30)) {
                    local8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Boolean HasPaymentPossession");
                }
                if ((local8 != null)) {
                    result.HasPaymentPossession = local8.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local9 = default(System.Nullable<uint>);
                local9 = null;
                if ((tmp29 < tmp30)) {
                    local9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 ID");
                }
                if ((local9 != null)) {
                    result.ID = local9.Value;
                }
                tmp29 = (tmp29 + 1);
                global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] local10 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                local10 = null;
                if ((tmp29 < tmp30)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(10);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        local10 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker14 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker14 = null;
                        subtreeUnpacker14 = unpacker.ReadSubtree();
                        try {
                            local10 = this._serializer4.UnpackFrom(subtreeUnpacker14);
                        }
                        finally {
                            if ((subtreeUnpacker14 != null)) {
                                subtreeUnpacker14.Dispose();
                            }
                        }
                    }
                }
                if ((local10 != null)) {
                    result.LotCandidates = local10;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<byte> local11 = default(System.Nullable<byte>);
                local11 = null;
                if ((tmp29 < tmp30)) {
                    local11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Byte LotNum");
                }
                if ((local11 != null)) {
                    result.LotNum = local11.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<byte> local12 = default(System.Nullable<byte>);
                local12 = null;
                if ((tmp29 < tmp30)) {
                    local12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.Byte] MaxDailyFreeLotNum");
                }
                if ((local12 != null)) {
                    result.MaxDailyFreeLotNum = local12;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<byte> local13 = default(System.Nullable<byte>);
                local13 = null;
                if ((tmp29 < tmp30)) {
                    local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.Byte] MaxTotalLotNum");
                }
                if ((local13 != null)) {
                    result.MaxTotalLotNum = local13;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<ushort> local14 = default(System.Nullable<ushort>);
                local14 = null;
                if ((tmp29 < tmp30)) {
                    local14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt16 NecessaryVipLevel");
                }
                if ((local14 != null)) {
                    result.NecessaryVipLevel = local14.Value;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local15 = default(System.Nullable<uint>);
                local15 = null;
                if ((tmp29 < tmp30)) {
                    local15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] OpenedAt");
                }
                if ((local15 != null)) {
                    result.OpenedAt = local15;
                }
                tmp29 = (tmp29 + 1);
                global::Elsavio.Core.WebApi.Response.Possession.PossessionObject local16 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
                local16 = null;
                if ((tmp29 < tmp30)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(16);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        local16 = this._serializer8.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker15 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker15 = null;
                        subtreeUnpacker15 = unpacker.ReadSubtree();
                        try {
                            local16 = this._serializer8.UnpackFrom(subtreeUnpacker15);
                        }
                        finally {
                            if ((subtreeUnpacker15 != null)) {
                                subtreeUnpacker15.Dispose();
                            }
                        }
                    }
                }
                if ((local16 != null)) {
                    result.Payment = local16;
                }
                tmp29 = (tmp29 + 1);
                global::Elsavio.Core.WebApi.Response.Gacha.GachaProbability[] local17 = default(global::Elsavio.Core.WebApi.Response.Gacha.GachaProbability[]);
                local17 = null;
                if ((tmp29 < tmp30)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(17);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        local17 = this._serializer9.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker16 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker16 = null;
                        subtreeUnpacker16 = unpacker.ReadSubtree();
                        try {
                            local17 = this._serializer9.UnpackFrom(subtreeUnpacker16);
                        }
                        finally {
                            if ((subtreeUnpacker16 != null)) {
                                subtreeUnpacker16.Dispose();
                            }
                        }
                    }
                }
                if ((local17 != null)) {
                    result.Probabilities = local17;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local18 = default(System.Nullable<uint>);
                local18 = null;
                if ((tmp29 < tmp30)) {
                    local18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] RemainingVipGachaNum");
                }
                if ((local18 != null)) {
                    result.RemainingVipGachaNum = local18;
                }
                tmp29 = (tmp29 + 1);
                string local19 = default(string);
                local19 = null;
                if ((tmp29 < tmp30)) {
                    local19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.String TextKey");
                }
                if ((local19 != null)) {
                    result.TextKey = local19;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<byte> local20 = default(System.Nullable<byte>);
                local20 = null;
                if ((tmp29 < tmp30)) {
                    local20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.Byte] TodayFreeLotNum");
                }
                if ((local20 != null)) {
                    result.TodayFreeLotNum = local20;
                }
                tmp29 = (tmp29 + 1);
                System.Nullable<uint> local21 = default(System.Nullable<uint>);
                local21 = null;
                if ((tmp29 < tmp30)) {
                    local21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 TotalLotNum");
                }
                if ((local21 != null)) {
                    result.TotalLotNum = local21.Value;
                }
                tmp29 = (tmp29 + 1);
            }
            else {
                int tmp23 = default(int);
                tmp23 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int tmp21 = default(int);
                tmp21 = 0;
                for (
                ; (tmp21 < tmp23); 
                ) {
                    string local22 = default(string);
                    local22 = null;
                    string tmp25 = default(string);
                    tmp25 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "MemberName");
                    if ((tmp25 != null)) {
                        local22 = tmp25;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    string tmp24 = default(string);
                    tmp24 = local22;
                    if ((tmp24 == "TotalLotNum")) {
                        System.Nullable<uint> tmp26 = default(System.Nullable<uint>);
                        tmp26 = null;
                        tmp26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 TotalLotNum");
                        if ((tmp26 != null)) {
                            result.TotalLotNum = tmp26.Value;
                        }
                    }
                    else {
                        if ((tmp24 == "TodayFreeLotNum")) {
                            System.Nullable<byte> tmp27 = default(System.Nullable<byte>);
                            tmp27 = null;
                            tmp27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.Byte] TodayFreeLotNum");
                            if ((tmp27 != null)) {
                                result.TodayFreeLotNum = tmp27;
                            }
                        }
                        else {
                            if ((tmp24 == "TextKey")) {
                                string tmp28 = default(string);
                                tmp28 = null;
                                tmp28 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.String TextKey");
                                if ((tmp28 != null)) {
                                    result.TextKey = tmp28;
                                }
                            }
                            else {
                                if ((tmp24 == "RemainingVipGachaNum")) {
                                    System.Nullable<uint> tmp29 = default(System.Nullable<uint>);
                                    tmp29 = null;
                                    tmp29 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] RemainingVipGachaNum");
                                    if ((tmp29 != null)) {
                                        result.RemainingVipGachaNum = tmp29;
                                    }
                                }
                                else {
                                    if ((tmp24 == "Probabilities")) {
                                        global::Elsavio.Core.WebApi.Response.Gacha.GachaProbability[] tmp30 = default(global::Elsavio.Core.WebApi.Response.Gacha.GachaProbability[]);
                                        tmp30 = null;
                                        if ((unpacker.Read() == false)) {
                                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(tmp21);
                                        }
                                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                    == false)) {
                                            tmp30 = this._serializer9.UnpackFrom(unpacker);
                                        }
                                        else {
                                            global::MsgPack.Unpacker subtreeUnpacker15 = default(global::MsgPack.Unpacker);
                                            subtreeUnpacker15 = null;
                                            subtreeUnpacker15 = unpacker.ReadSubtree();
                                            try {
                                                tmp30 = this._serializer9.UnpackFrom(subtreeUnpacker15);
                                            }
                                            finally {
                                                if ((subtreeUnpacker15 != null)) {
                                                    subtreeUnpacker15.Dispose();
                                                }
                                            }
                                        }
                                        if ((tmp30 != null)) {
                                            result.Probabilities = tmp30;
                                        }
                                    }
                                    else {
                                        if ((tmp24 == "Payment")) {
                                            global::Elsavio.Core.WebApi.Response.Possession.PossessionObject tmp31 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
                                            tmp31 = null;
                                            if ((unpacker.Read() == false)) {
                                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(tmp21);
                                            }
                                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                        == false)) {
                                                tmp31 = this._serializer8.UnpackFrom(unpacker);
                                            }
                                            else {
                                                global::MsgPack.Unpacker subtreeUnpacker14 = default(global::MsgPack.Unpacker);
                                                subtreeUnpacker14 = null;
                                                subtreeUnpacker14 = unpacker.ReadSubtree();
                                                try {
                                                    tmp31 = this._serializer8.UnpackFrom(subtreeUnpacker14);
                                                }
                                                finally {
                                                    if ((subtreeUnpacker14 != null)) {
                                                        subtreeUnpacker14.Dispose();
                                                    }
                                                }
                                            }
                                            if ((tmp31 != null)) {
                                                result.Payment = tmp31;
                                            }
                                        }
                                        else {
                                            if ((tmp24 == "OpenedAt")) {
                                                System.Nullable<uint> tmp32 = default(System.Nullable<uint>);
                                                tmp32 = null;
                                                tmp32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] OpenedAt");
                                                if ((tmp32 != null)) {
                                                    result.OpenedAt = tmp32;
                                                }
                                            }
                                            else {
                                                if ((tmp24 == "NecessaryVipLevel")) {
                                                    System.Nullable<ushort> tmp33 = default(System.Nullable<ushort>);
                                                    tmp33 = null;
                                                    tmp33 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt16 NecessaryVipLevel");
                                                    if ((tmp33 != null)) {
                                                        result.NecessaryVipLevel = tmp33.Value;
                                                    }
                                                }
                                                else {
                                                    if ((tmp24 == "MaxTotalLotNum")) {
                                                        System.Nullable<byte> tmp34 = default(System.Nullable<byte>);
                                                        tmp34 = null;
                                                        tmp34 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.Byte] MaxTotalLotNum");
                                                        if ((tmp34 != null)) {
                                                            result.MaxTotalLotNum = tmp34;
                                                        }
                                                    }
                                                    else {
                                                        if ((tmp24 == "MaxDailyFreeLotNum")) {
                                                            System.Nullable<byte> tmp35 = default(System.Nullable<byte>);
                                                            tmp35 = null;
                                                            tmp35 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.Byte] MaxDailyFreeLotNum");
                                                            if ((tmp35 != null)) {
                                                                result.MaxDailyFreeLotNum = tmp35;
                                                            }
                                                        }
                                                        else {
                                                            if ((tmp24 == "LotNum")) {
                                                                System.Nullable<byte> tmp36 = default(System.Nullable<byte>);
                                                                tmp36 = null;
                                                                tmp36 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Byte LotNum");
                                                                if ((tmp36 != null)) {
                                                                    result.LotNum = tmp36.Value;
                                                                }
                                                            }
                                                            else {
                                                                if ((tmp24 == "LotCandidates")) {
                                                                    global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp37 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                                                    tmp37 = null;
                                                                    if ((unpacker.Read() == false)) {
                                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(tmp21);
                                                                    }
                                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                                == false)) {
                                                                        tmp37 = this._serializer4.UnpackFrom(unpacker);
                                                                    }
                                                                    else {
                                                                        global::MsgPack.Unpacker subtreeUnpacker14 = default(global::MsgPack.Unpacker);
                                                                        subtreeUnpacker14 = null;
                                                                        subtreeUnpacker14 = unpacker.ReadSubtree();
                                                                        try {
                                                                            tmp37 = this._serializer4.UnpackFrom(subtreeUnpacker14);
                                                                        }
                                                                        finally {
                                                                            if ((subtreeUnpacker14 != null)) {
                                                                                subtreeUnpacker14.Dispose();
                                                                            }
                                                                        }
                                                                    }
                                                                    if ((tmp37 != null)) {
                                                                        result.LotCandidates = tmp37;
                                                                    }
                                                                }
                                                                else {
                                                                    if ((tmp24 == "ID")) {
                                                                        System.Nullable<uint> tmp38 = default(System.Nullable<uint>);
                                                                        tmp38 = null;
                                                                        tmp38 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 ID");
                                                                        if ((tmp38 != null)) {
                                                                            result.ID = tmp38.Value;
                                                                        }
                                                                    }
                                                                    else {
                                                                        if ((tmp24 == "HasPaymentPossession")) {
                                                                            System.Nullable<bool> tmp39 = default(System.Nullable<bool>);
                                                                            tmp39 = null;
                                                                            tmp39 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Boolean HasPaymentPossession");
                                                                            if ((tmp39 != null)) {
                                                                                result.HasPaymentPossession = tmp39.Value;
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((tmp24 == "GuaranteedRarity")) {
                                                                                System.Nullable<uint> tmp40 = default(System.Nullable<uint>);
                                                                                tmp40 = null;
                                                                                tmp40 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 GuaranteedRarity");
                                                                                if ((tmp40 != null)) {
                                                                                    result.GuaranteedRarity = tmp40.Value;
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((tmp24 == "GachaID")) {
                                                                                    System.Nullable<uint> tmp41 = default(System.Nullable<uint>);
                                                                                    tmp41 = null;
                                                                                    tmp41 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "UInt32 GachaID");
                                                                                    if ((tmp41 != null)) {
                                                                                        result.GachaID = tmp41.Value;
                                                                                    }
                                                                                }
                                                                                else {
                                                                                    if ((tmp24 == "FreeReopenedAt")) {
                                                                                        System.Nullable<uint> tmp42 = default(System.Nullable<uint>);
                                                                                        tmp42 = null;
                                                                                        tmp42 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] FreeReopenedAt");
                                                                                        if ((tmp42 != null)) {
                                                                                            result.FreeReopenedAt = tmp42;
                                                                                        }
                                                                                    }
                                                                                    else {
                                                                                        if ((tmp24 == "FreeLotCoolTime")) {
                                                                                            System.Nullable<uint> tmp43 = default(System.Nullable<uint>);
                                                                                            tmp43 = null;
                                                                                            tmp43 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] FreeLotCoolTime");
                                                                                            if ((tmp43 != null)) {
                                                                                                result.FreeLotCoolTime = tmp43;
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if ((tmp24 == "ClosedAt")) {
                                                                                                System.Nullable<uint> tmp44 = default(System.Nullable<uint>);
                                                                                                tmp44 = null;
                                                                                                tmp44 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "System.Nullable`1[System.UInt32] ClosedAt");
                                                                                                if ((tmp44 != null)) {
                                                                                                    result.ClosedAt = tmp44;
                                                                                                }
                                                                                            }
                                                                                            else {
                                                                                                if ((tmp24 == "Category")) {
                                                                                                    System.Nullable<Elsavio.Core.Game.Gacha.Category> tmp45 = default(System.Nullable<Elsavio.Core.Game.Gacha.Category>);
                                                                                                    tmp45 = null;
                                                                                                    if ((unpacker.Read() == false)) {
                                                                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(tmp21);
                                                                                                    }
                                                                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                                                                == false)) {
                                                                                                        tmp45 = this._serializer11.UnpackFrom(unpacker);
                                                                                                    }
                                                                                                    else {
                                                                                                        global::MsgPack.Unpacker subtreeUnpacker14 = default(global::MsgPack.Unpacker);
                                                                                                        subtreeUnpacker14 = null;
                                                                                                        subtreeUnpacker14 = unpacker.ReadSubtree();
                                                                                                        try {
                                                                                                            tmp45 = this._serializer11.UnpackFrom(subtreeUnpacker14);
                                                                                                        }
                                                                                                        finally {
                                                                                                            if ((subtreeUnpacker14 != null)) {
                                                                                                                subtreeUnpacker14.Dispose();
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                    if ((tmp45 != null)) {
                                                                                                        result.Category = tmp45.Value;
                                                                                                    }
                                                                                                }
                                                                                                else {
                                                                                                    if ((tmp24 == "CanLot")) {
                                                                                                        System.Nullable<bool> tmp46 = default(System.Nullable<bool>);
                                                                                                        tmp46 = null;
                                                                                                        tmp46 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Boolean CanLot");
                                                                                                        if ((tmp46 != null)) {
                                                                                                            result.CanLot = tmp46.Value;
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((tmp24 == "CanFreeLot")) {
                                                                                                            System.Nullable<bool> tmp47 = default(System.Nullable<bool>);
                                                                                                            tmp47 = null;
                                                                                                            tmp47 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint), "Boolean CanFreeLot");
                                                                                                            if ((tmp47 != null)) {
                                                                                                                result.CanFreeLot = tmp47.Value;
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
                            }
                        }
                    }
                    tmp21 = (tmp21 + 1);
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
