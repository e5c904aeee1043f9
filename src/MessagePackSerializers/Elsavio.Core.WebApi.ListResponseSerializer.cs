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
    public class Elsavio_Core_WebApi_Response_Information_ListResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Information.ListResponse>
    {
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Information.Information[]> _serializer0 = null;

        public Elsavio_Core_WebApi_Response_Information_ListResponseSerializer(global::MsgPack.Serialization.SerializationContext context)
            : base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Information.Information[]>(schema0);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Information.ListResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Informations);
        }

        protected override global::Elsavio.Core.WebApi.Response.Information.ListResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Information.ListResponse result = default(global::Elsavio.Core.WebApi.Response.Information.ListResponse);
            result = new global::Elsavio.Core.WebApi.Response.Information.ListResponse();
            if (unpacker.IsArrayHeader)
            {
                // Array deserialization.
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Information.Information[] nilImplicationHandling2 = default(global::Elsavio.Core.WebApi.Response.Information.Information[]);
                nilImplicationHandling2 = null;
                if (i < itemsCount)
                {
                    if (!unpacker.Read())
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                    {
                        nilImplicationHandling2 = this._serializer0.UnpackFrom(unpacker) /* Elsavio.Core.WebApi.Response.Information.Information[] */;
                    }
                    else
                    {
                        using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            nilImplicationHandling2 = this._serializer0.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.WebApi.Response.Information.Information[] */;
                        }
                    }
                }
                if (nilImplicationHandling2 != null)
                {
                    result.Informations = (global::Elsavio.Core.WebApi.Response.Information.Information[])nilImplicationHandling2;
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
                    nilImplicationHandling3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.ListResponse), "MemberName");
                    if (nilImplicationHandling3 != null)
                    {
                        memberName = (global::System.String)nilImplicationHandling3;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "Informations")
                    {
                        global::Elsavio.Core.WebApi.Response.Information.Information[] nilImplicationHandling2 = default(global::Elsavio.Core.WebApi.Response.Information.Information[]);
                        nilImplicationHandling2 = null;
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                        {
                            nilImplicationHandling2 = this._serializer0.UnpackFrom(unpacker) /* Elsavio.Core.WebApi.Response.Information.Information[] */;
                        }
                        else
                        {
                            using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                            {
                                nilImplicationHandling2 = this._serializer0.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.WebApi.Response.Information.Information[] */;
                            }
                        }
                        if (nilImplicationHandling2 != null)
                        {
                            result.Informations = (global::Elsavio.Core.WebApi.Response.Information.Information[])nilImplicationHandling2;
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
