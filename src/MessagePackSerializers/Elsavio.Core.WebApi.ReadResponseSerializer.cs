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
    public class Elsavio_Core_WebApi_Response_Information_ReadResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Information.ReadResponse>
    {
        private global::MsgPack.Serialization.MessagePackSerializer<global::System.UInt32> _serializer0 = null;

        public Elsavio_Core_WebApi_Response_Information_ReadResponseSerializer(global::MsgPack.Serialization.SerializationContext context)
            : base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<global::System.UInt32>(schema0);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Information.ReadResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.ConfirmedAt);
        }

        protected override global::Elsavio.Core.WebApi.Response.Information.ReadResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Information.ReadResponse result = default(global::Elsavio.Core.WebApi.Response.Information.ReadResponse);
            result = new global::Elsavio.Core.WebApi.Response.Information.ReadResponse();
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
                    nilImplicationHandling2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.ReadResponse), "UInt32 ConfirmedAt") /* System.UInt32? */;
                }
                if (nilImplicationHandling2.HasValue)
                {
                    result.ConfirmedAt = (global::System.UInt32)nilImplicationHandling2.Value;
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
                    global::System.String nilImplicationHandling3 = default(global::System.String);
                    nilImplicationHandling3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.ReadResponse), "MemberName");
                    if (nilImplicationHandling3 != null)
                    {
                        memberName = (global::System.String)nilImplicationHandling3;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "ConfirmedAt")
                    {
                        global::System.Nullable<global::System.UInt32> nilImplicationHandling2 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling2 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.ReadResponse), "UInt32 ConfirmedAt");
                        if (nilImplicationHandling2.HasValue)
                        {
                            result.ConfirmedAt = (global::System.UInt32)nilImplicationHandling2.Value;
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
