using System;

namespace Elsavio.MessagePackSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_AccountTransfer_AccountTransferErrorSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError>
    {
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;

        public Elsavio_Core_WebApi_Response_AccountTransfer_AccountTransferErrorSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
        }

        protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError objectTree)
        {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.AccountTransferCodeNotFound);
            this._serializer0.PackTo(packer, objectTree.ExpirationAccountTransferCode);
            this._serializer0.PackTo(packer, objectTree.IsSamePlayer);
            this._serializer0.PackTo(packer, objectTree.MistakeAccountTransferCode);
        }

        protected override global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError result = default(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError);
            result = new global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError();
            if (unpacker.IsArrayHeader)
            {
                int unpackingContext_Of_AccountTransferError_MemberId0 = default(int);
                int unpackingContext_Of_AccountTransferError_Count0 = default(int);
                unpackingContext_Of_AccountTransferError_Count0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                bool? local_AccountTransferCodeNotFound = default(bool?);
                local_AccountTransferCodeNotFound = new System.Nullable<bool>();
                if ((unpackingContext_Of_AccountTransferError_MemberId0 < unpackingContext_Of_AccountTransferError_Count0))
                {
                    local_AccountTransferCodeNotFound = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean AccountTransferCodeNotFound");
                }
                if (local_AccountTransferCodeNotFound.HasValue)
                {
                    result.AccountTransferCodeNotFound = local_AccountTransferCodeNotFound.Value;
                }
                unpackingContext_Of_AccountTransferError_MemberId0 = (unpackingContext_Of_AccountTransferError_MemberId0 + 1);
                bool? local_ExpirationAccountTransferCode = default(bool?);
                local_ExpirationAccountTransferCode = new System.Nullable<bool>();
                if ((unpackingContext_Of_AccountTransferError_MemberId0 < unpackingContext_Of_AccountTransferError_Count0))
                {
                    local_ExpirationAccountTransferCode = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean ExpirationAccountTransferCode");
                }
                if (local_ExpirationAccountTransferCode.HasValue)
                {
                    result.ExpirationAccountTransferCode = local_ExpirationAccountTransferCode.Value;
                }
                unpackingContext_Of_AccountTransferError_MemberId0 = (unpackingContext_Of_AccountTransferError_MemberId0 + 1);
                bool? local_IsSamePlayer = default(bool?);
                local_IsSamePlayer = new System.Nullable<bool>();
                if ((unpackingContext_Of_AccountTransferError_MemberId0 < unpackingContext_Of_AccountTransferError_Count0))
                {
                    local_IsSamePlayer = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean IsSamePlayer");
                }
                if (local_IsSamePlayer.HasValue)
                {
                    result.IsSamePlayer = local_IsSamePlayer.Value;
                }
                unpackingContext_Of_AccountTransferError_MemberId0 = (unpackingContext_Of_AccountTransferError_MemberId0 + 1);
                bool? local_MistakeAccountTransferCode = default(bool?);
                local_MistakeAccountTransferCode = new System.Nullable<bool>();
                if ((unpackingContext_Of_AccountTransferError_MemberId0 < unpackingContext_Of_AccountTransferError_Count0))
                {
                    local_MistakeAccountTransferCode = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean MistakeAccountTransferCode");
                }
                if (local_MistakeAccountTransferCode.HasValue)
                {
                    result.MistakeAccountTransferCode = local_MistakeAccountTransferCode.Value;
                }
                unpackingContext_Of_AccountTransferError_MemberId0 = (unpackingContext_Of_AccountTransferError_MemberId0 + 1);
            }
            else
            {
                int unpackingContext_Of_AccountTransferError_Count1 = default(int);
                unpackingContext_Of_AccountTransferError_Count1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpackingContext_Of_AccountTransferError_Index0 = 0; (unpackingContext_Of_AccountTransferError_Index0 < unpackingContext_Of_AccountTransferError_Count1); unpackingContext_Of_AccountTransferError_Index0 = (unpackingContext_Of_AccountTransferError_Index0 + 1))
                {
                    string unpackingContext_Of_AccountTransferError_CurrentKey0 = default(string);
                    string unpackingContext_Of_AccountTransferError_Temp0 = default(string);
                    unpackingContext_Of_AccountTransferError_Temp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "MemberName");
                    if ((unpackingContext_Of_AccountTransferError_Temp0 != null))
                    {
                        unpackingContext_Of_AccountTransferError_CurrentKey0 = unpackingContext_Of_AccountTransferError_Temp0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (unpackingContext_Of_AccountTransferError_CurrentKey0)
                    {
                        case "MistakeAccountTransferCode":
                        {
                            bool? local_MistakeAccountTransferCode = default(bool?);
                            local_MistakeAccountTransferCode = new System.Nullable<bool>();
                            local_MistakeAccountTransferCode = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean MistakeAccountTransferCode");
                            if (local_MistakeAccountTransferCode.HasValue)
                            {
                                result.MistakeAccountTransferCode = local_MistakeAccountTransferCode.Value;
                            }
                            break;
                        }
                        case "IsSamePlayer":
                        {
                            bool? local_IsSamePlayer = default(bool?);
                            local_IsSamePlayer = new System.Nullable<bool>();
                            local_IsSamePlayer = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean IsSamePlayer");
                            if (local_IsSamePlayer.HasValue)
                            {
                                result.IsSamePlayer = local_IsSamePlayer.Value;
                            }
                            break;
                        }
                        case "ExpirationAccountTransferCode":
                        {
                            bool? local_ExpirationAccountTransferCode = default(bool?);
                            local_ExpirationAccountTransferCode = new System.Nullable<bool>();
                            local_ExpirationAccountTransferCode = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean ExpirationAccountTransferCode");
                            if (local_ExpirationAccountTransferCode.HasValue)
                            {
                                result.ExpirationAccountTransferCode = local_ExpirationAccountTransferCode.Value;
                            }
                            break;
                        }
                        case "AccountTransferCodeNotFound":
                        {
                            bool? local_AccountTransferCodeNotFound = default(bool?);
                            local_AccountTransferCodeNotFound = new System.Nullable<bool>();
                            local_AccountTransferCodeNotFound = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError), "Boolean AccountTransferCodeNotFound");
                            if (local_AccountTransferCodeNotFound.HasValue)
                            {
                                result.AccountTransferCodeNotFound = local_AccountTransferCodeNotFound.Value;
                            }
                            break;
                        }
                        default:
                        {
                            unpacker.Skip();
                            break;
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
            else
            {
                return whenFalse;
            }
        }
    }
}
