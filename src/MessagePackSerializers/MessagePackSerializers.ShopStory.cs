namespace Elsavio.MessagePackSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Shop_UpdateMerchandisesResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Shop.ShopError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Shop.Shop> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Shop_UpdateMerchandisesResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Shop.ShopError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Shop.Shop>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse objectTree) {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.InitialEvolutionLevel3UnlockSoulNextNecessaryGem);
            this._serializer1.PackTo(packer, objectTree.InitialEvolutionLevel4UnlockSoulNextNecessaryGem);
            this._serializer2.PackTo(packer, objectTree.Shop);
        }
        
        protected override Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse result = default(Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse);
            result = new Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse();
            if (unpacker.IsArrayHeader) {
                int unpacked0 = default(int);
                unpacked0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Shop.ShopError nullable0 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        try {
                            subtreeUnpacker0 = unpacker.ReadSubtree();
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
                unpacked0 = (unpacked0 + 1);
                System.Nullable<ushort> nullable1 = new System.Nullable<ushort>();
                nullable1 = default(System.Nullable<ushort>);
                if ((unpacked0 < itemsCount0)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse), "UInt16 InitialEvolutionLevel3UnlockSoulNextNecessaryGem");
                }
                if (nullable1.HasValue) {
                    result.InitialEvolutionLevel3UnlockSoulNextNecessaryGem = nullable1.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<ushort> nullable2 = new System.Nullable<ushort>();
                nullable2 = default(System.Nullable<ushort>);
                if ((unpacked0 < itemsCount0)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse), "UInt16 InitialEvolutionLevel4UnlockSoulNextNecessaryGem");
                }
                if (nullable2.HasValue) {
                    result.InitialEvolutionLevel4UnlockSoulNextNecessaryGem = nullable2.Value;
                }
                unpacked0 = (unpacked0 + 1);
                Elsavio.Core.WebApi.Response.Shop.Shop nullable3 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        nullable3 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        try {
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            nullable3 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable3 != null)) {
                    result.Shop = nullable3;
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
                    string unpackedName0 = default(string);
                    unpackedName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse), "MemberName");
                    if ((unpackedName0 != null)) {
                        memberName0 = unpackedName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "Shop")) {
                        Elsavio.Core.WebApi.Response.Shop.Shop nullable4 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            nullable4 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = null;
                            try {
                                subtreeUnpacker2 = unpacker.ReadSubtree();
                                nullable4 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                            }
                            finally {
                                if ((subtreeUnpacker2 != null)) {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullable4 != null)) {
                            result.Shop = nullable4;
                        }
                    }
                    else {
                        if ((memberName0 == "InitialEvolutionLevel4UnlockSoulNextNecessaryGem")) {
                            System.Nullable<ushort> nullable5 = new System.Nullable<ushort>();
                            nullable5 = default(System.Nullable<ushort>);
                            nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse), "UInt16 InitialEvolutionLevel4UnlockSoulNextNecessaryGem");
                            if (nullable5.HasValue) {
                                result.InitialEvolutionLevel4UnlockSoulNextNecessaryGem = nullable5.Value;
                            }
                        }
                        else {
                            if ((memberName0 == "InitialEvolutionLevel3UnlockSoulNextNecessaryGem")) {
                                System.Nullable<ushort> nullable6 = new System.Nullable<ushort>();
                                nullable6 = default(System.Nullable<ushort>);
                                nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Shop.UpdateMerchandisesResponse), "UInt16 InitialEvolutionLevel3UnlockSoulNextNecessaryGem");
                                if (nullable6.HasValue) {
                                    result.InitialEvolutionLevel3UnlockSoulNextNecessaryGem = nullable6.Value;
                                }
                            }
                            else {
                                if ((memberName0 == "Error")) {
                                    Elsavio.Core.WebApi.Response.Shop.ShopError nullable7 = null;
                                    if ((unpacker.Read() == false)) {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                        nullable7 = this._serializer0.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                        subtreeUnpacker3 = null;
                                        try {
                                            subtreeUnpacker3 = unpacker.ReadSubtree();
                                            nullable7 = this._serializer0.UnpackFrom(subtreeUnpacker3);
                                        }
                                        finally {
                                            if ((subtreeUnpacker3 != null)) {
                                                subtreeUnpacker3.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable7 != null)) {
                                        result.Error = nullable7;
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
    public class Elsavio_Core_WebApi_Response_StandingRaidShopSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.StandingRaidShop> {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer2;
        
        public Elsavio_Core_WebApi_Response_StandingRaidShopSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<bool>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<string>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.StandingRaidShop objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer1.PackTo(packer, objectTree.Opened);
            this._serializer2.PackTo(packer, objectTree.TextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.StandingRaidShop UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.StandingRaidShop result = default(Elsavio.Core.WebApi.Response.StandingRaidShop);
            result = new Elsavio.Core.WebApi.Response.StandingRaidShop();
            if (unpacker.IsArrayHeader) {
                int unpacked0 = default(int);
                unpacked0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = new System.Nullable<uint>();
                nullable0 = default(System.Nullable<uint>);
                if ((unpacked0 < itemsCount0)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.StandingRaidShop), "UInt32 ID");
                }
                if (nullable0.HasValue) {
                    result.ID = nullable0.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<bool> nullable1 = new System.Nullable<bool>();
                nullable1 = default(System.Nullable<bool>);
                if ((unpacked0 < itemsCount0)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.StandingRaidShop), "Boolean Opened");
                }
                if (nullable1.HasValue) {
                    result.Opened = nullable1.Value;
                }
                unpacked0 = (unpacked0 + 1);
                string unpacked1 = default(string);
                unpacked1 = null;
                if ((unpacked0 < itemsCount0)) {
                    unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.StandingRaidShop), "System.String TextKey");
                }
                if ((unpacked1 != null)) {
                    result.TextKey = unpacked1;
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
                    string unpackedName0 = default(string);
                    unpackedName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.StandingRaidShop), "MemberName");
                    if ((unpackedName0 != null)) {
                        memberName0 = unpackedName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "TextKey")) {
                        string result0 = default(string);
                        result0 = null;
                        result0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.StandingRaidShop), "System.String TextKey");
                        if ((result0 != null)) {
                            result.TextKey = result0;
                        }
                    }
                    else {
                        if ((memberName0 == "Opened")) {
                            System.Nullable<bool> result1 = new System.Nullable<bool>();
                            result1 = default(System.Nullable<bool>);
                            result1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.StandingRaidShop), "Boolean Opened");
                            if (result1.HasValue) {
                                result.Opened = result1.Value;
                            }
                        }
                        else {
                            if ((memberName0 == "ID")) {
                                System.Nullable<uint> result2 = new System.Nullable<uint>();
                                result2 = default(System.Nullable<uint>);
                                result2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.StandingRaidShop), "UInt32 ID");
                                if (result2.HasValue) {
                                    result.ID = result2.Value;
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Story_ChapterListResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.ChapterListResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.StoryChapter[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Story_ChapterListResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Story.StoryChapter[]>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Story.ChapterListResponse objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.StoryChapters);
        }
        
        protected override Elsavio.Core.WebApi.Response.Story.ChapterListResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Story.ChapterListResponse result = default(Elsavio.Core.WebApi.Response.Story.ChapterListResponse);
            result = new Elsavio.Core.WebApi.Response.Story.ChapterListResponse();
            if (unpacker.IsArrayHeader) {
                int unpacked0 = default(int);
                unpacked0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Story.StoryChapter[] nullable0 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        try {
                            subtreeUnpacker0 = unpacker.ReadSubtree();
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
                    result.StoryChapters = nullable0;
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
                    string unpackedName0 = default(string);
                    unpackedName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.ChapterListResponse), "MemberName");
                    if ((unpackedName0 != null)) {
                        memberName0 = unpackedName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "StoryChapters")) {
                        Elsavio.Core.WebApi.Response.Story.StoryChapter[] nullable1 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            nullable1 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = null;
                            try {
                                subtreeUnpacker1 = unpacker.ReadSubtree();
                                nullable1 = this._serializer0.UnpackFrom(subtreeUnpacker1);
                            }
                            finally {
                                if ((subtreeUnpacker1 != null)) {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable1 != null)) {
                            result.StoryChapters = nullable1;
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Story_ConfirmEpisodeOpeningStoryResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Story_ConfirmEpisodeOpeningStoryResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.HasConfirmedOpeningStory);
        }
        
        protected override Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse result = default(Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse);
            result = new Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse();
            if (unpacker.IsArrayHeader) {
                int unpacked0 = default(int);
                unpacked0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> nullable0 = new System.Nullable<bool>();
                nullable0 = default(System.Nullable<bool>);
                if ((unpacked0 < itemsCount0)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse), "Boolean HasConfirmedOpeningStory");
                }
                if (nullable0.HasValue) {
                    result.HasConfirmedOpeningStory = nullable0.Value;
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
                    string unpackedName0 = default(string);
                    unpackedName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse), "MemberName");
                    if ((unpackedName0 != null)) {
                        memberName0 = unpackedName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "HasConfirmedOpeningStory")) {
                        System.Nullable<bool> nullable1 = new System.Nullable<bool>();
                        nullable1 = default(System.Nullable<bool>);
                        nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.ConfirmEpisodeOpeningStoryResponse), "Boolean HasConfirmedOpeningStory");
                        if (nullable1.HasValue) {
                            result.HasConfirmedOpeningStory = nullable1.Value;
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Story_EpisodeResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.EpisodeResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.StoryEpisode> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Story_EpisodeResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Story.StoryEpisode>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Story.EpisodeResponse objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.StoryEpisode);
        }
        
        protected override Elsavio.Core.WebApi.Response.Story.EpisodeResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Story.EpisodeResponse result = default(Elsavio.Core.WebApi.Response.Story.EpisodeResponse);
            result = new Elsavio.Core.WebApi.Response.Story.EpisodeResponse();
            if (unpacker.IsArrayHeader) {
                int unpacked0 = default(int);
                unpacked0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Story.StoryEpisode nullable0 = null;
                if ((unpacked0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        try {
                            subtreeUnpacker0 = unpacker.ReadSubtree();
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
                    result.StoryEpisode = nullable0;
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
                    string unpackedName0 = default(string);
                    unpackedName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.EpisodeResponse), "MemberName");
                    if ((unpackedName0 != null)) {
                        memberName0 = unpackedName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "StoryEpisode")) {
                        Elsavio.Core.WebApi.Response.Story.StoryEpisode nullable1 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            nullable1 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = null;
                            try {
                                subtreeUnpacker1 = unpacker.ReadSubtree();
                                nullable1 = this._serializer0.UnpackFrom(subtreeUnpacker1);
                            }
                            finally {
                                if ((subtreeUnpacker1 != null)) {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable1 != null)) {
                            result.StoryEpisode = nullable1;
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
}
