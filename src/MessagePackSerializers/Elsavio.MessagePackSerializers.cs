namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    ///ConfigMasterResponseSerializer のスタブです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_ConfigMasterResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse> {
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        public Elsavio_Core_WebApi_Response_Master_ConfigMasterResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse objectTree) {
            packer.PackArrayHeader(14);
            this._serializer0.PackTo(packer, objectTree.AppStoreUrl);
            this._serializer0.PackTo(packer, objectTree.AssetBundleBaseUrl);
            this._serializer0.PackTo(packer, objectTree.AssetBundleVersionHash);
            this._serializer0.PackTo(packer, objectTree.GooglePlayUrl);
            this._serializer0.PackTo(packer, objectTree.ImageBaseUrl);
            this._serializer0.PackTo(packer, objectTree.ImageVersionHash);
            this._serializer0.PackTo(packer, objectTree.MasterVersion);
            this._serializer0.PackTo(packer, objectTree.OfficialWebsiteUrl);
            this._serializer0.PackTo(packer, objectTree.OfficialWikiUrl);
            this._serializer0.PackTo(packer, objectTree.OpeningMovieUrl);
            this._serializer0.PackTo(packer, objectTree.OpeningMovieVersionHash);
            this._serializer0.PackTo(packer, objectTree.PhotonAppID);
            this._serializer0.PackTo(packer, objectTree.PhotonGameVersion);
            this._serializer0.PackTo(packer, objectTree.SoftwareLicenseUrl);
        }
        
        protected override Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse result = default(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse);
            result = new Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = default(int);
                unpackingIndex = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string unpacked_AppStoreUrl = default(string);
                unpacked_AppStoreUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_AppStoreUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String AppStoreUrl");
                }
                if ((unpacked_AppStoreUrl != null)) {
                    result.AppStoreUrl = unpacked_AppStoreUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_AssetBundleBaseUrl = default(string);
                unpacked_AssetBundleBaseUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_AssetBundleBaseUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String AssetBundleBaseUrl");
                }
                if ((unpacked_AssetBundleBaseUrl != null)) {
                    result.AssetBundleBaseUrl = unpacked_AssetBundleBaseUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_AssetBundleVersionHash = default(string);
                unpacked_AssetBundleVersionHash = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_AssetBundleVersionHash = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String AssetBundleVersionHash");
                }
                if ((unpacked_AssetBundleVersionHash != null)) {
                    result.AssetBundleVersionHash = unpacked_AssetBundleVersionHash;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_GooglePlayUrl = default(string);
                unpacked_GooglePlayUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_GooglePlayUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String GooglePlayUrl");
                }
                if ((unpacked_GooglePlayUrl != null)) {
                    result.GooglePlayUrl = unpacked_GooglePlayUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_ImageBaseUrl = default(string);
                unpacked_ImageBaseUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_ImageBaseUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String ImageBaseUrl");
                }
                if ((unpacked_ImageBaseUrl != null)) {
                    result.ImageBaseUrl = unpacked_ImageBaseUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_ImageVersionHash = default(string);
                unpacked_ImageVersionHash = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_ImageVersionHash = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String ImageVersionHash");
                }
                if ((unpacked_ImageVersionHash != null)) {
                    result.ImageVersionHash = unpacked_ImageVersionHash;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_MasterVersion = default(string);
                unpacked_MasterVersion = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_MasterVersion = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String MasterVersion");
                }
                if ((unpacked_MasterVersion != null)) {
                    result.MasterVersion = unpacked_MasterVersion;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_OfficialWebsiteUrl = default(string);
                unpacked_OfficialWebsiteUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_OfficialWebsiteUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OfficialWebsiteUrl");
                }
                if ((unpacked_OfficialWebsiteUrl != null)) {
                    result.OfficialWebsiteUrl = unpacked_OfficialWebsiteUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_OfficialWikiUrl = default(string);
                unpacked_OfficialWikiUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_OfficialWikiUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OfficialWikiUrl");
                }
                if ((unpacked_OfficialWikiUrl != null)) {
                    result.OfficialWikiUrl = unpacked_OfficialWikiUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_OpeningMovieUrl = default(string);
                unpacked_OpeningMovieUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_OpeningMovieUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OpeningMovieUrl");
                }
                if ((unpacked_OpeningMovieUrl != null)) {
                    result.OpeningMovieUrl = unpacked_OpeningMovieUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_OpeningMovieVersionHash = default(string);
                unpacked_OpeningMovieVersionHash = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_OpeningMovieVersionHash = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OpeningMovieVersionHash");
                }
                if ((unpacked_OpeningMovieVersionHash != null)) {
                    result.OpeningMovieVersionHash = unpacked_OpeningMovieVersionHash;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_PhotonAppID = default(string);
                unpacked_PhotonAppID = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_PhotonAppID = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String PhotonAppID");
                }
                if ((unpacked_PhotonAppID != null)) {
                    result.PhotonAppID = unpacked_PhotonAppID;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_PhotonGameVersion = default(string);
                unpacked_PhotonGameVersion = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_PhotonGameVersion = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String PhotonGameVersion");
                }
                if ((unpacked_PhotonGameVersion != null)) {
                    result.PhotonGameVersion = unpacked_PhotonGameVersion;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_SoftwareLicenseUrl = default(string);
                unpacked_SoftwareLicenseUrl = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_SoftwareLicenseUrl = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String SoftwareLicenseUrl");
                }
                if ((unpacked_SoftwareLicenseUrl != null)) {
                    result.SoftwareLicenseUrl = unpacked_SoftwareLicenseUrl;
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp = default(string);
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "MemberName");
                    if ((nullCheckTemp != null)) {
                        memberName = nullCheckTemp;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "SoftwareLicenseUrl")) {
                        string unpacked_SoftwareLicenseUrl0 = default(string);
                        unpacked_SoftwareLicenseUrl0 = default(string);
                        unpacked_SoftwareLicenseUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String SoftwareLicenseUrl");
                        if ((unpacked_SoftwareLicenseUrl0 != null)) {
                            result.SoftwareLicenseUrl = unpacked_SoftwareLicenseUrl0;
                        }
                    }
                    else {
                        if ((memberName == "PhotonGameVersion")) {
                            string unpacked_PhotonGameVersion0 = default(string);
                            unpacked_PhotonGameVersion0 = default(string);
                            unpacked_PhotonGameVersion0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String PhotonGameVersion");
                            if ((unpacked_PhotonGameVersion0 != null)) {
                                result.PhotonGameVersion = unpacked_PhotonGameVersion0;
                            }
                        }
                        else {
                            if ((memberName == "PhotonAppID")) {
                                string unpacked_PhotonAppID0 = default(string);
                                unpacked_PhotonAppID0 = default(string);
                                unpacked_PhotonAppID0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String PhotonAppID");
                                if ((unpacked_PhotonAppID0 != null)) {
                                    result.PhotonAppID = unpacked_PhotonAppID0;
                                }
                            }
                            else {
                                if ((memberName == "OpeningMovieVersionHash")) {
                                    string unpacked_OpeningMovieVersionHash0 = default(string);
                                    unpacked_OpeningMovieVersionHash0 = default(string);
                                    unpacked_OpeningMovieVersionHash0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OpeningMovieVersionHash");
                                    if ((unpacked_OpeningMovieVersionHash0 != null)) {
                                        result.OpeningMovieVersionHash = unpacked_OpeningMovieVersionHash0;
                                    }
                                }
                                else {
                                    if ((memberName == "OpeningMovieUrl")) {
                                        string unpacked_OpeningMovieUrl0 = default(string);
                                        unpacked_OpeningMovieUrl0 = default(string);
                                        unpacked_OpeningMovieUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OpeningMovieUrl");
                                        if ((unpacked_OpeningMovieUrl0 != null)) {
                                            result.OpeningMovieUrl = unpacked_OpeningMovieUrl0;
                                        }
                                    }
                                    else {
                                        if ((memberName == "OfficialWikiUrl")) {
                                            string unpacked_OfficialWikiUrl0 = default(string);
                                            unpacked_OfficialWikiUrl0 = default(string);
                                            unpacked_OfficialWikiUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OfficialWikiUrl");
                                            if ((unpacked_OfficialWikiUrl0 != null)) {
                                                result.OfficialWikiUrl = unpacked_OfficialWikiUrl0;
                                            }
                                        }
                                        else {
                                            if ((memberName == "OfficialWebsiteUrl")) {
                                                string unpacked_OfficialWebsiteUrl0 = default(string);
                                                unpacked_OfficialWebsiteUrl0 = default(string);
                                                unpacked_OfficialWebsiteUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String OfficialWebsiteUrl");
                                                if ((unpacked_OfficialWebsiteUrl0 != null)) {
                                                    result.OfficialWebsiteUrl = unpacked_OfficialWebsiteUrl0;
                                                }
                                            }
                                            else {
                                                if ((memberName == "MasterVersion")) {
                                                    string unpacked_MasterVersion0 = default(string);
                                                    unpacked_MasterVersion0 = default(string);
                                                    unpacked_MasterVersion0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String MasterVersion");
                                                    if ((unpacked_MasterVersion0 != null)) {
                                                        result.MasterVersion = unpacked_MasterVersion0;
                                                    }
                                                }
                                                else {
                                                    if ((memberName == "ImageVersionHash")) {
                                                        string unpacked_ImageVersionHash0 = default(string);
                                                        unpacked_ImageVersionHash0 = default(string);
                                                        unpacked_ImageVersionHash0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String ImageVersionHash");
                                                        if ((unpacked_ImageVersionHash0 != null)) {
                                                            result.ImageVersionHash = unpacked_ImageVersionHash0;
                                                        }
                                                    }
                                                    else {
                                                        if ((memberName == "ImageBaseUrl")) {
                                                            string unpacked_ImageBaseUrl0 = default(string);
                                                            unpacked_ImageBaseUrl0 = default(string);
                                                            unpacked_ImageBaseUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String ImageBaseUrl");
                                                            if ((unpacked_ImageBaseUrl0 != null)) {
                                                                result.ImageBaseUrl = unpacked_ImageBaseUrl0;
                                                            }
                                                        }
                                                        else {
                                                            if ((memberName == "GooglePlayUrl")) {
                                                                string unpacked_GooglePlayUrl0 = default(string);
                                                                unpacked_GooglePlayUrl0 = default(string);
                                                                unpacked_GooglePlayUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String GooglePlayUrl");
                                                                if ((unpacked_GooglePlayUrl0 != null)) {
                                                                    result.GooglePlayUrl = unpacked_GooglePlayUrl0;
                                                                }
                                                            }
                                                            else {
                                                                if ((memberName == "AssetBundleVersionHash")) {
                                                                    string unpacked_AssetBundleVersionHash0 = default(string);
                                                                    unpacked_AssetBundleVersionHash0 = default(string);
                                                                    unpacked_AssetBundleVersionHash0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String AssetBundleVersionHash");
                                                                    if ((unpacked_AssetBundleVersionHash0 != null)) {
                                                                        result.AssetBundleVersionHash = unpacked_AssetBundleVersionHash0;
                                                                    }
                                                                }
                                                                else {
                                                                    if ((memberName == "AssetBundleBaseUrl")) {
                                                                        string unpacked_AssetBundleBaseUrl0 = default(string);
                                                                        unpacked_AssetBundleBaseUrl0 = default(string);
                                                                        unpacked_AssetBundleBaseUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String AssetBundleBaseUrl");
                                                                        if ((unpacked_AssetBundleBaseUrl0 != null)) {
                                                                            result.AssetBundleBaseUrl = unpacked_AssetBundleBaseUrl0;
                                                                        }
                                                                    }
                                                                    else {
                                                                        if ((memberName == "AppStoreUrl")) {
                                                                            string unpacked_AppStoreUrl0 = default(string);
                                                                            unpacked_AppStoreUrl0 = default(string);
                                                                            unpacked_AppStoreUrl0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ConfigMasterResponse), "System.String AppStoreUrl");
                                                                            if ((unpacked_AppStoreUrl0 != null)) {
                                                                                result.AppStoreUrl = unpacked_AppStoreUrl0;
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
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if ((condition == true)) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    /// <summary>
    ///DrugSerializer のスタブです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_DrugSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.Drug> {
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        public Elsavio_Core_WebApi_Response_Master_DrugSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.Drug objectTree) {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.CharacterExp);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer0.PackTo(packer, objectTree.Rarity);
            this._serializer1.PackTo(packer, objectTree.TextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.Master.Drug UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Master.Drug result = default(Elsavio.Core.WebApi.Response.Master.Drug);
            result = new Elsavio.Core.WebApi.Response.Master.Drug();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = default(int);
                unpackingIndex = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> unpacked_CharacterExp = default(System.Nullable<uint>);
                unpacked_CharacterExp = default(System.Nullable<uint>);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_CharacterExp = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "UInt32 CharacterExp");
                }
                if (unpacked_CharacterExp.HasValue) {
                    result.CharacterExp = unpacked_CharacterExp.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<uint> unpacked_ID = default(System.Nullable<uint>);
                unpacked_ID = default(System.Nullable<uint>);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_ID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "UInt32 ID");
                }
                if (unpacked_ID.HasValue) {
                    result.ID = unpacked_ID.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<uint> unpacked_Rarity = default(System.Nullable<uint>);
                unpacked_Rarity = default(System.Nullable<uint>);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_Rarity = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "UInt32 Rarity");
                }
                if (unpacked_Rarity.HasValue) {
                    result.Rarity = unpacked_Rarity.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_TextKey = default(string);
                unpacked_TextKey = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_TextKey = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "System.String TextKey");
                }
                if ((unpacked_TextKey != null)) {
                    result.TextKey = unpacked_TextKey;
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp = default(string);
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "MemberName");
                    if ((nullCheckTemp != null)) {
                        memberName = nullCheckTemp;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "TextKey")) {
                        string unpacked_TextKey0 = default(string);
                        unpacked_TextKey0 = default(string);
                        unpacked_TextKey0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "System.String TextKey");
                        if ((unpacked_TextKey0 != null)) {
                            result.TextKey = unpacked_TextKey0;
                        }
                    }
                    else {
                        if ((memberName == "Rarity")) {
                            System.Nullable<uint> unpacked_Rarity0 = default(System.Nullable<uint>);
                            unpacked_Rarity0 = default(System.Nullable<uint>);
                            unpacked_Rarity0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "UInt32 Rarity");
                            if (unpacked_Rarity0.HasValue) {
                                result.Rarity = unpacked_Rarity0.Value;
                            }
                        }
                        else {
                            if ((memberName == "ID")) {
                                System.Nullable<uint> unpacked_ID0 = default(System.Nullable<uint>);
                                unpacked_ID0 = default(System.Nullable<uint>);
                                unpacked_ID0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "UInt32 ID");
                                if (unpacked_ID0.HasValue) {
                                    result.ID = unpacked_ID0.Value;
                                }
                            }
                            else {
                                if ((memberName == "CharacterExp")) {
                                    System.Nullable<uint> unpacked_CharacterExp0 = default(System.Nullable<uint>);
                                    unpacked_CharacterExp0 = default(System.Nullable<uint>);
                                    unpacked_CharacterExp0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Drug), "UInt32 CharacterExp");
                                    if (unpacked_CharacterExp0.HasValue) {
                                        result.CharacterExp = unpacked_CharacterExp0.Value;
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
            if ((condition == true)) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    /// <summary>
    ///ExchangeCashGiftSerializer のスタブです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_ExchangeCashGiftSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.ExchangeCashGift> {
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        public Elsavio_Core_WebApi_Response_Master_ExchangeCashGiftSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.ExchangeCashGift objectTree) {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.Gold);
            this._serializer0.PackTo(packer, objectTree.ID);
            this._serializer0.PackTo(packer, objectTree.Rarity);
            this._serializer1.PackTo(packer, objectTree.TextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.Master.ExchangeCashGift UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Master.ExchangeCashGift result = default(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift);
            result = new Elsavio.Core.WebApi.Response.Master.ExchangeCashGift();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = default(int);
                unpackingIndex = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> unpacked_Gold = default(System.Nullable<uint>);
                unpacked_Gold = default(System.Nullable<uint>);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_Gold = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "UInt32 Gold");
                }
                if (unpacked_Gold.HasValue) {
                    result.Gold = unpacked_Gold.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<uint> unpacked_ID = default(System.Nullable<uint>);
                unpacked_ID = default(System.Nullable<uint>);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_ID = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "UInt32 ID");
                }
                if (unpacked_ID.HasValue) {
                    result.ID = unpacked_ID.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<uint> unpacked_Rarity = default(System.Nullable<uint>);
                unpacked_Rarity = default(System.Nullable<uint>);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_Rarity = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "UInt32 Rarity");
                }
                if (unpacked_Rarity.HasValue) {
                    result.Rarity = unpacked_Rarity.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                string unpacked_TextKey = default(string);
                unpacked_TextKey = default(string);
                if ((unpackingIndex < itemsCount)) {
                    unpacked_TextKey = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "System.String TextKey");
                }
                if ((unpacked_TextKey != null)) {
                    result.TextKey = unpacked_TextKey;
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp = default(string);
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "MemberName");
                    if ((nullCheckTemp != null)) {
                        memberName = nullCheckTemp;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "TextKey")) {
                        string unpacked_TextKey0 = default(string);
                        unpacked_TextKey0 = default(string);
                        unpacked_TextKey0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "System.String TextKey");
                        if ((unpacked_TextKey0 != null)) {
                            result.TextKey = unpacked_TextKey0;
                        }
                    }
                    else {
                        if ((memberName == "Rarity")) {
                            System.Nullable<uint> unpacked_Rarity0 = default(System.Nullable<uint>);
                            unpacked_Rarity0 = default(System.Nullable<uint>);
                            unpacked_Rarity0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "UInt32 Rarity");
                            if (unpacked_Rarity0.HasValue) {
                                result.Rarity = unpacked_Rarity0.Value;
                            }
                        }
                        else {
                            if ((memberName == "ID")) {
                                System.Nullable<uint> unpacked_ID0 = default(System.Nullable<uint>);
                                unpacked_ID0 = default(System.Nullable<uint>);
                                unpacked_ID0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "UInt32 ID");
                                if (unpacked_ID0.HasValue) {
                                    result.ID = unpacked_ID0.Value;
                                }
                            }
                            else {
                                if ((memberName == "Gold")) {
                                    System.Nullable<uint> unpacked_Gold0 = default(System.Nullable<uint>);
                                    unpacked_Gold0 = default(System.Nullable<uint>);
                                    unpacked_Gold0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ExchangeCashGift), "UInt32 Gold");
                                    if (unpacked_Gold0.HasValue) {
                                        result.Gold = unpacked_Gold0.Value;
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
            if ((condition == true)) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
