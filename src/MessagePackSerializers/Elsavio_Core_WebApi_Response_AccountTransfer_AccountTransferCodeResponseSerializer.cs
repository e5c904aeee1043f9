using System;

namespace Elsavio.MessagePackSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_AccountTransfer_AccountTransferCodeResponseSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse>
    {
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;

        private MsgPack.Serialization.MessagePackSerializer<uint?> _serializer1;

        private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError> _serializer2;

        public Elsavio_Core_WebApi_Response_AccountTransfer_AccountTransferCodeResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint?>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError>(schema2);
        }

        protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.AccountTransferCode);
            this._serializer1.PackTo(packer, objectTree.AccountTransferCodeCreatedAt);
            this._serializer2.PackTo(packer, objectTree.Error);
        }

        protected override global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse result = default(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse);
            result = new global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackingContext_Of_AccountTransferCodeResponse_MemberId0 = default(int);
                int unpackingContext_Of_AccountTransferCodeResponse_Count0 = default(int);
                unpackingContext_Of_AccountTransferCodeResponse_Count0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string local_AccountTransferCode = default(string);
                local_AccountTransferCode = null;
                if ((unpackingContext_Of_AccountTransferCodeResponse_MemberId0 < unpackingContext_Of_AccountTransferCodeResponse_Count0))
                {
                    local_AccountTransferCode = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse), "System.String AccountTransferCode");
                }
                if ((local_AccountTransferCode != null))
                {
                    result.AccountTransferCode = local_AccountTransferCode;
                }
                unpackingContext_Of_AccountTransferCodeResponse_MemberId0 = (unpackingContext_Of_AccountTransferCodeResponse_MemberId0 + 1);
                uint? local_AccountTransferCodeCreatedAt = default(uint?);
                local_AccountTransferCodeCreatedAt = new System.Nullable<uint>();
                if ((unpackingContext_Of_AccountTransferCodeResponse_MemberId0 < unpackingContext_Of_AccountTransferCodeResponse_Count0))
                {
                    local_AccountTransferCodeCreatedAt = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse), "System.Nullable`1[System.UInt32] AccountTransferCodeCreatedAt");
                }
                if (local_AccountTransferCodeCreatedAt.HasValue)
                {
                    result.AccountTransferCodeCreatedAt = local_AccountTransferCodeCreatedAt;
                }
                unpackingContext_Of_AccountTransferCodeResponse_MemberId0 = (unpackingContext_Of_AccountTransferCodeResponse_MemberId0 + 1);
                global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError local_Error = default(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError);
                local_Error = null;
                if ((unpackingContext_Of_AccountTransferCodeResponse_MemberId0 < unpackingContext_Of_AccountTransferCodeResponse_Count0))
                {
                    if ((!unpacker.Read()))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((!unpacker.IsArrayHeader) 
                                && (!unpacker.IsMapHeader)))
                    {
                        local_Error = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker unpackingContext_Of_AccountTransferCodeResponse_Data0 = default(MsgPack.Unpacker);
                        unpackingContext_Of_AccountTransferCodeResponse_Data0 = unpacker.ReadSubtree();
                        try
                        {
                            local_Error = this._serializer2.UnpackFrom(unpackingContext_Of_AccountTransferCodeResponse_Data0);
                        }
                        finally
                        {
                            if ((unpackingContext_Of_AccountTransferCodeResponse_Data0 != null))
                            {
                                unpackingContext_Of_AccountTransferCodeResponse_Data0.Dispose();
                            }
                        }
                    }
                }
                if ((local_Error != null))
                {
                    result.Error = local_Error;
                }
                unpackingContext_Of_AccountTransferCodeResponse_MemberId0 = (unpackingContext_Of_AccountTransferCodeResponse_MemberId0 + 1);
            }
            else
            {
                int unpackingContext_Of_AccountTransferCodeResponse_Count1 = default(int);
                unpackingContext_Of_AccountTransferCodeResponse_Count1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpackingContext_Of_AccountTransferCodeResponse_Index0 = 0; (unpackingContext_Of_AccountTransferCodeResponse_Index0 < unpackingContext_Of_AccountTransferCodeResponse_Count1); unpackingContext_Of_AccountTransferCodeResponse_Index0 = (unpackingContext_Of_AccountTransferCodeResponse_Index0 + 1))
                {
                    string unpackingContext_Of_AccountTransferCodeResponse_CurrentKey0 = default(string);
                    string unpackingContext_Of_AccountTransferCodeResponse_Temp0 = default(string);
                    unpackingContext_Of_AccountTransferCodeResponse_Temp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse), "MemberName");
                    if ((unpackingContext_Of_AccountTransferCodeResponse_Temp0 != null))
                    {
                        unpackingContext_Of_AccountTransferCodeResponse_CurrentKey0 = unpackingContext_Of_AccountTransferCodeResponse_Temp0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (unpackingContext_Of_AccountTransferCodeResponse_CurrentKey0)
                    {
                        case "Error":
                        {
                            global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError local_Error = default(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError);
                            local_Error = null;
                            if ((!unpacker.Read()))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpackingContext_Of_AccountTransferCodeResponse_Index0);
                            }
                            if (((!unpacker.IsArrayHeader) 
                                        && (!unpacker.IsMapHeader)))
                            {
                                local_Error = this._serializer2.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker unpackingContext_Of_AccountTransferCodeResponse_Data1 = default(MsgPack.Unpacker);
                                unpackingContext_Of_AccountTransferCodeResponse_Data1 = unpacker.ReadSubtree();
                                try
                                {
                                    local_Error = this._serializer2.UnpackFrom(unpackingContext_Of_AccountTransferCodeResponse_Data1);
                                }
                                finally
                                {
                                    if ((unpackingContext_Of_AccountTransferCodeResponse_Data1 != null))
                                    {
                                        unpackingContext_Of_AccountTransferCodeResponse_Data1.Dispose();
                                    }
                                }
                            }
                            if ((local_Error != null))
                            {
                                result.Error = local_Error;
                            }
                            break;
                        }
                        case "AccountTransferCodeCreatedAt":
                        {
                            uint? local_AccountTransferCodeCreatedAt = default(uint?);
                            local_AccountTransferCodeCreatedAt = new System.Nullable<uint>();
                            local_AccountTransferCodeCreatedAt = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse), "System.Nullable`1[System.UInt32] AccountTransferCodeCreatedAt");
                            if (local_AccountTransferCodeCreatedAt.HasValue)
                            {
                                result.AccountTransferCodeCreatedAt = local_AccountTransferCodeCreatedAt;
                            }
                            break;
                        }
                        case "AccountTransferCode":
                        {
                            string local_AccountTransferCode = default(string);
                            local_AccountTransferCode = null;
                            local_AccountTransferCode = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferCodeResponse), "System.String AccountTransferCode");
                            if ((local_AccountTransferCode != null))
                            {
                                result.AccountTransferCode = local_AccountTransferCode;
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
