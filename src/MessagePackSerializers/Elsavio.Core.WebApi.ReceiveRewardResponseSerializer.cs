using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
    [GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCode]
    public class Elsavio_Core_WebApi_Response_Information_ReceiveRewardResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse>
    {
        private global::MsgPack.Serialization.MessagePackSerializer<global::System.UInt32> _serializer0 = null;

        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1 = null;

        public Elsavio_Core_WebApi_Response_Information_ReceiveRewardResponseSerializer(global::MsgPack.Serialization.SerializationContext context)
            : base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<global::System.UInt32>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.InformationID);
            this._serializer1.PackTo(packer, objectTree.InformationRewards);
        }

        protected override global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse result = default(global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse);
            result = new global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse();
            if (unpacker.IsArrayHeader)
            {
                // Array deserialization.
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<global::System.UInt32> nilImplicationHandling2 = default(global::System.Nullable<global::System.UInt32>);
                nilImplicationHandling2 = default(global::System.Nullable<global::System.UInt32>);
                if (i < itemsCount)
                {
                    nilImplicationHandling2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse), "UInt32 InformationID") /* System.UInt32? */;
                }
                if (nilImplicationHandling2.HasValue)
                {
                    result.InformationID = (global::System.UInt32)nilImplicationHandling2.Value;
                }
                ++i;
                global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nilImplicationHandling3 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                nilImplicationHandling3 = null;
                if (i < itemsCount)
                {
                    if (!unpacker.Read())
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                    {
                        nilImplicationHandling3 = this._serializer1.UnpackFrom(unpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                    }
                    else
                    {
                        using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            nilImplicationHandling3 = this._serializer1.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                        }
                    }
                }
                if (nilImplicationHandling3 != null)
                {
                    result.InformationRewards = (global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[])nilImplicationHandling3;
                }
                ++i;
            }
            else
            {
                // Map deserialization.
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; i < itemsCount; i++)
                {
                    string memberName;
                    memberName = null;
                    global::System.String nilImplicationHandling4 = default(global::System.String);
                    nilImplicationHandling4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse), "MemberName");
                    if (nilImplicationHandling4 != null)
                    {
                        memberName = (global::System.String)nilImplicationHandling4;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "InformationRewards")
                    {
                        global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nilImplicationHandling3 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                        nilImplicationHandling3 = null;
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                        {
                            nilImplicationHandling3 = this._serializer1.UnpackFrom(unpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                        }
                        else
                        {
                            using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                            {
                                nilImplicationHandling3 = this._serializer1.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                            }
                        }
                        if (nilImplicationHandling3 != null)
                        {
                            result.InformationRewards = (global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[])nilImplicationHandling3;
                        }
                    }
                    else if (memberName == "InformationID")
                    {
                        global::System.Nullable<global::System.UInt32> nilImplicationHandling2 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling2 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.ReceiveRewardResponse), "UInt32 InformationID");
                        if (nilImplicationHandling2.HasValue)
                        {
                            result.InformationID = (global::System.UInt32)nilImplicationHandling2.Value;
                        }
                    }
                    else
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }

        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition) return whenTrue;
            return whenFalse;
        }
    }
}
