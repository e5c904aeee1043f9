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
    public class Elsavio_Core_WebApi_Response_Information_InformationSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Information.Information>
    {
        private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer0 = null;

        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Information.InformationCategory> _serializer1 = null;

        private global::MsgPack.Serialization.MessagePackSerializer<global::System.UInt32> _serializer2 = null;

        private global::MsgPack.Serialization.MessagePackSerializer<global::System.Boolean> _serializer3 = null;

        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer4 = null;

        private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory>> _serializer5 = null;

        public Elsavio_Core_WebApi_Response_Information_InformationSerializer(global::MsgPack.Serialization.SerializationContext context)
            : base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<global::System.String>(schema0);
            this._serializer1 = context.GetSerializer<global::Elsavio.Core.Game.Information.InformationCategory>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Information.InformationCategory), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer2 = context.GetSerializer<global::System.UInt32>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer3 = context.GetSerializer<global::System.Boolean>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer4 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer5 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory>>(schema5);
        }

        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Information.Information objectTree)
        {
            packer.PackArrayHeader(9);
            this._serializer0.PackTo(packer, objectTree.BannerInformation);
            this._serializer0.PackTo(packer, objectTree.BodyTextKey);
            this._serializer1.PackTo(packer, objectTree.Category);
            this._serializer2.PackTo(packer, objectTree.ClosedAt);
            this._serializer3.PackTo(packer, objectTree.HasReadInformation);
            this._serializer2.PackTo(packer, objectTree.ID);
            this._serializer2.PackTo(packer, objectTree.OpenedAt);
            this._serializer4.PackTo(packer, objectTree.Rewards);
            this._serializer0.PackTo(packer, objectTree.TitleTextKey);
        }

        protected override global::Elsavio.Core.WebApi.Response.Information.Information UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Information.Information result = default(global::Elsavio.Core.WebApi.Response.Information.Information);
            result = new global::Elsavio.Core.WebApi.Response.Information.Information();
            if (unpacker.IsArrayHeader)
            {
                // Array deserialization.
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.String nilImplicationHandling2 = default(global::System.String);
                nilImplicationHandling2 = null;
                if (i < itemsCount)
                {
                    nilImplicationHandling2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "System.String BannerInformation") /* System.String */;
                }
                if (nilImplicationHandling2 != null)
                {
                    result.BannerInformation = (global::System.String)nilImplicationHandling2;
                }
                ++i;
                global::System.String nilImplicationHandling3 = default(global::System.String);
                nilImplicationHandling3 = null;
                if (i < itemsCount)
                {
                    nilImplicationHandling3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "System.String BodyTextKey") /* System.String */;
                }
                if (nilImplicationHandling3 != null)
                {
                    result.BodyTextKey = (global::System.String)nilImplicationHandling3;
                }
                ++i;
                global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory> nilImplicationHandling4 = default(global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory>);
                nilImplicationHandling4 = default(global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory>);
                if (i < itemsCount)
                {
                    if (!unpacker.Read())
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                    {
                        nilImplicationHandling4 = this._serializer5.UnpackFrom(unpacker) /* Elsavio.Core.Game.Information.InformationCategory? */;
                    }
                    else
                    {
                        using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            nilImplicationHandling4 = this._serializer5.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.Game.Information.InformationCategory? */;
                        }
                    }
                }
                if (nilImplicationHandling4.HasValue)
                {
                    result.Category = (global::Elsavio.Core.Game.Information.InformationCategory)nilImplicationHandling4.Value;
                }
                ++i;
                global::System.Nullable<global::System.UInt32> nilImplicationHandling5 = default(global::System.Nullable<global::System.UInt32>);
                nilImplicationHandling5 = default(global::System.Nullable<global::System.UInt32>);
                if (i < itemsCount)
                {
                    nilImplicationHandling5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "UInt32 ClosedAt") /* System.UInt32? */;
                }
                if (nilImplicationHandling5.HasValue)
                {
                    result.ClosedAt = (global::System.UInt32)nilImplicationHandling5.Value;
                }
                ++i;
                global::System.Nullable<global::System.Boolean> nilImplicationHandling6 = default(global::System.Nullable<global::System.Boolean>);
                nilImplicationHandling6 = default(global::System.Nullable<global::System.Boolean>);
                if (i < itemsCount)
                {
                    nilImplicationHandling6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "Boolean HasReadInformation") /* System.Boolean? */;
                }
                if (nilImplicationHandling6.HasValue)
                {
                    result.HasReadInformation = (global::System.Boolean)nilImplicationHandling6.Value;
                }
                ++i;
                global::System.Nullable<global::System.UInt32> nilImplicationHandling7 = default(global::System.Nullable<global::System.UInt32>);
                nilImplicationHandling7 = default(global::System.Nullable<global::System.UInt32>);
                if (i < itemsCount)
                {
                    nilImplicationHandling7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "UInt32 ID") /* System.UInt32? */;
                }
                if (nilImplicationHandling7.HasValue)
                {
                    result.ID = (global::System.UInt32)nilImplicationHandling7.Value;
                }
                ++i;
                global::System.Nullable<global::System.UInt32> nilImplicationHandling8 = default(global::System.Nullable<global::System.UInt32>);
                nilImplicationHandling8 = default(global::System.Nullable<global::System.UInt32>);
                if (i < itemsCount)
                {
                    nilImplicationHandling8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "UInt32 OpenedAt") /* System.UInt32? */;
                }
                if (nilImplicationHandling8.HasValue)
                {
                    result.OpenedAt = (global::System.UInt32)nilImplicationHandling8.Value;
                }
                ++i;
                global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nilImplicationHandling9 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                nilImplicationHandling9 = null;
                if (i < itemsCount)
                {
                    if (!unpacker.Read())
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                    {
                        nilImplicationHandling9 = this._serializer4.UnpackFrom(unpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                    }
                    else
                    {
                        using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            nilImplicationHandling9 = this._serializer4.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                        }
                    }
                }
                if (nilImplicationHandling9 != null)
                {
                    result.Rewards = (global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[])nilImplicationHandling9;
                }
                ++i;
                global::System.String nilImplicationHandling10 = default(global::System.String);
                nilImplicationHandling10 = null;
                if (i < itemsCount)
                {
                    nilImplicationHandling10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "System.String TitleTextKey") /* System.String */;
                }
                if (nilImplicationHandling10 != null)
                {
                    result.TitleTextKey = (global::System.String)nilImplicationHandling10;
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
                    nilImplicationHandling4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "MemberName");
                    if (nilImplicationHandling4 != null)
                    {
                        memberName = (global::System.String)nilImplicationHandling4;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "TitleTextKey")
                    {
                        global::System.String nilImplicationHandling2 = default(global::System.String);
                        nilImplicationHandling2 = null;
                        global::System.String nilImplicationHandling5 = default(global::System.String);
                        nilImplicationHandling5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "System.String TitleTextKey");
                        if (nilImplicationHandling5 != null)
                        {
                            nilImplicationHandling2 = (global::System.String)nilImplicationHandling5;
                        }
                        if (nilImplicationHandling2 != null)
                        {
                            result.TitleTextKey = (global::System.String)nilImplicationHandling2;
                        }
                    }
                    else if (memberName == "Rewards")
                    {
                        global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nilImplicationHandling3 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                        nilImplicationHandling3 = null;
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                        {
                            nilImplicationHandling3 = this._serializer4.UnpackFrom(unpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                        }
                        else
                        {
                            using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                            {
                                nilImplicationHandling3 = this._serializer4.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.WebApi.Response.Possession.PossessionObject[] */;
                            }
                        }
                        if (nilImplicationHandling3 != null)
                        {
                            result.Rewards = (global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[])nilImplicationHandling3;
                        }
                    }
                    else if (memberName == "OpenedAt")
                    {
                        global::System.Nullable<global::System.UInt32> nilImplicationHandling6 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling6 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "UInt32 OpenedAt");
                        if (nilImplicationHandling6.HasValue)
                        {
                            result.OpenedAt = (global::System.UInt32)nilImplicationHandling6.Value;
                        }
                    }
                    else if (memberName == "ID")
                    {
                        global::System.Nullable<global::System.UInt32> nilImplicationHandling7 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling7 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "UInt32 ID");
                        if (nilImplicationHandling7.HasValue)
                        {
                            result.ID = (global::System.UInt32)nilImplicationHandling7.Value;
                        }
                    }
                    else if (memberName == "HasReadInformation")
                    {
                        global::System.Nullable<global::System.Boolean> nilImplicationHandling8 = default(global::System.Nullable<global::System.Boolean>);
                        nilImplicationHandling8 = default(global::System.Nullable<global::System.Boolean>);
                        nilImplicationHandling8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "Boolean HasReadInformation");
                        if (nilImplicationHandling8.HasValue)
                        {
                            result.HasReadInformation = (global::System.Boolean)nilImplicationHandling8.Value;
                        }
                    }
                    else if (memberName == "ClosedAt")
                    {
                        global::System.Nullable<global::System.UInt32> nilImplicationHandling9 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling9 = default(global::System.Nullable<global::System.UInt32>);
                        nilImplicationHandling9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "UInt32 ClosedAt");
                        if (nilImplicationHandling9.HasValue)
                        {
                            result.ClosedAt = (global::System.UInt32)nilImplicationHandling9.Value;
                        }
                    }
                    else if (memberName == "Category")
                    {
                        global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory> nilImplicationHandling10 = default(global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory>);
                        nilImplicationHandling10 = default(global::System.Nullable<global::Elsavio.Core.Game.Information.InformationCategory>);
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                        {
                            nilImplicationHandling10 = this._serializer5.UnpackFrom(unpacker) /* Elsavio.Core.Game.Information.InformationCategory? */;
                        }
                        else
                        {
                            using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                            {
                                nilImplicationHandling10 = this._serializer5.UnpackFrom(subtreeUnpacker) /* Elsavio.Core.Game.Information.InformationCategory? */;
                            }
                        }
                        if (nilImplicationHandling10.HasValue)
                        {
                            result.Category = (global::Elsavio.Core.Game.Information.InformationCategory)nilImplicationHandling10.Value;
                        }
                    }
                    else if (memberName == "BodyTextKey")
                    {
                        global::System.String nilImplicationHandling11 = default(global::System.String);
                        nilImplicationHandling11 = null;
                        global::System.String nilImplicationHandling14 = default(global::System.String);
                        nilImplicationHandling14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "System.String BodyTextKey");
                        if (nilImplicationHandling14 != null)
                        {
                            nilImplicationHandling11 = (global::System.String)nilImplicationHandling14;
                        }
                        if (nilImplicationHandling11 != null)
                        {
                            result.BodyTextKey = (global::System.String)nilImplicationHandling11;
                        }
                    }
                    else if (memberName == "BannerInformation")
                    {
                        global::System.String nilImplicationHandling12 = default(global::System.String);
                        nilImplicationHandling12 = null;
                        global::System.String nilImplicationHandling15 = default(global::System.String);
                        nilImplicationHandling15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Information.Information), "System.String BannerInformation");
                        if (nilImplicationHandling15 != null)
                        {
                            nilImplicationHandling12 = (global::System.String)nilImplicationHandling15;
                        }
                        if (nilImplicationHandling12 != null)
                        {
                            result.BannerInformation = (global::System.String)nilImplicationHandling12;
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
