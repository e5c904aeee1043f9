using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using MsgPack.Serialization;
namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    /// <see cref="Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse"/> serializer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Elsavio_Core_WebApi_Response_Players_RecoverBPMiniResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse>
    {
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.PlayerError> _serializer0;
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerStatus> _serializer1;
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject> _serializer2;
        public Elsavio_Core_WebApi_Response_Players_RecoverBPMiniResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Players.PlayerError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerStatus>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse objectTree)
        {
            packer.PackArrayHeader(3);
            _serializer0.PackTo(packer, objectTree.Error);
            _serializer1.PackTo(packer, objectTree.PlayerStatus);
            _serializer2.PackTo(packer, objectTree.RemovePossessionObject);
        }
        
        protected override Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse result = default(Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse);
            result = new Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpacking0 = default(int);
                unpacking0 = 0;
                int unpacking1 = default(int);
                unpacking1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Players.PlayerError unpacked0 = default(Elsavio.Core.WebApi.Response.Players.PlayerError);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker0 = default(MsgPack.Unpacker);
                        subUnpacker0 = null;
                        subUnpacker0 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked0 = this._serializer0.UnpackFrom(subUnpacker0);
                        }
                        finally
                        {
                            if ((subUnpacker0 != null))
                            {
                                subUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked0 != null))
                {
                    result.Error = unpacked0;
                }
                unpacking0 = (unpacking0 + 1);
                Elsavio.Core.WebApi.Response.PlayerStatus unpacked1 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker1 = default(MsgPack.Unpacker);
                        subUnpacker1 = null;
                        subUnpacker1 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked1 = this._serializer1.UnpackFrom(subUnpacker1);
                        }
                        finally
                        {
                            if ((subUnpacker1 != null))
                            {
                                subUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked1 != null))
                {
                    result.PlayerStatus = unpacked1;
                }
                unpacking0 = (unpacking0 + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject unpacked2 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker2 = default(MsgPack.Unpacker);
                        subUnpacker2 = null;
                        subUnpacker2 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked2 = this._serializer2.UnpackFrom(subUnpacker2);
                        }
                        finally
                        {
                            if ((subUnpacker2 != null))
                            {
                                subUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked2 != null))
                {
                    result.RemovePossessionObject = unpacked2;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else
            {
                int unpacking2 = default(int);
                unpacking2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking3 = 0; (unpacking3 < unpacking2); unpacking3 = (unpacking3 + 1))
                {
                    string memberName0 = default(string);
                    string unpacked3 = default(string);
                    unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.RecoverBPMiniResponse), "MemberName");
                    if ((unpacked3 != null))
                    {
                        memberName0 = unpacked3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "RemovePossessionObject"))
                    {
                        Elsavio.Core.WebApi.Response.Possession.PossessionObject unpacked4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            unpacked4 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subUnpacker3 = default(MsgPack.Unpacker);
                            subUnpacker3 = null;
                            subUnpacker3 = unpacker.ReadSubtree();
                            try 
                            {
                                unpacked4 = this._serializer2.UnpackFrom(subUnpacker3);
                            }
                            finally
                            {
                                if ((subUnpacker3 != null))
                                {
                                    subUnpacker3.Dispose();
                                }
                            }
                        }
                        if ((unpacked4 != null))
                        {
                            result.RemovePossessionObject = unpacked4;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "PlayerStatus"))
                        {
                            Elsavio.Core.WebApi.Response.PlayerStatus unpacked5 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                unpacked5 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker subUnpacker4 = default(MsgPack.Unpacker);
                                subUnpacker4 = null;
                                subUnpacker4 = unpacker.ReadSubtree();
                                try 
                                {
                                    unpacked5 = this._serializer1.UnpackFrom(subUnpacker4);
                                }
                                finally
                                {
                                    if ((subUnpacker4 != null))
                                    {
                                        subUnpacker4.Dispose();
                                    }
                                }
                            }
                            if ((unpacked5 != null))
                            {
                                result.PlayerStatus = unpacked5;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "Error"))
                            {
                                Elsavio.Core.WebApi.Response.Players.PlayerError unpacked6 = default(Elsavio.Core.WebApi.Response.Players.PlayerError);
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    unpacked6 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subUnpacker5 = default(MsgPack.Unpacker);
                                    subUnpacker5 = null;
                                    subUnpacker5 = unpacker.ReadSubtree();
                                    try 
                                    {
                                        unpacked6 = this._serializer0.UnpackFrom(subUnpacker5);
                                    }
                                    finally
                                    {
                                        if ((subUnpacker5 != null))
                                        {
                                            subUnpacker5.Dispose();
                                        }
                                    }
                                }
                                if ((unpacked6 != null))
                                {
                                    result.Error = unpacked6;
                                }
                            }
                            else
                            {
                                unpacker.Skip();
                            }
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

    /// <summary>
    /// <see cref="Elsavio.Core.WebApi.Response.Players.RegisterResponse"/> serializer.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Players_RegisterResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.RegisterResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.PlayerError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerStatus> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Players_RegisterResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Players.PlayerError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerStatus>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Players.RegisterResponse objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.InitialRewards);
            this._serializer2.PackTo(packer, objectTree.PlayerStatus);
        }
        
        protected override Elsavio.Core.WebApi.Response.Players.RegisterResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Players.RegisterResponse result = default(Elsavio.Core.WebApi.Response.Players.RegisterResponse);
            result = new Elsavio.Core.WebApi.Response.Players.RegisterResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpacking0 = default(int);
                unpacking0 = 0;
                int unpacking1 = default(int);
                unpacking1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Players.PlayerError unpacked0 = default(Elsavio.Core.WebApi.Response.Players.PlayerError);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker0 = default(MsgPack.Unpacker);
                        subUnpacker0 = null;
                        subUnpacker0 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked0 = this._serializer0.UnpackFrom(subUnpacker0);
                        }
                        finally
                        {
                            if ((subUnpacker0 != null))
                            {
                                subUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked0 != null))
                {
                    result.Error = unpacked0;
                }
                unpacking0 = (unpacking0 + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] unpacked1 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker1 = default(MsgPack.Unpacker);
                        subUnpacker1 = null;
                        subUnpacker1 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked1 = this._serializer1.UnpackFrom(subUnpacker1);
                        }
                        finally
                        {
                            if ((subUnpacker1 != null))
                            {
                                subUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked1 != null))
                {
                    result.InitialRewards = unpacked1;
                }
                unpacking0 = (unpacking0 + 1);
                Elsavio.Core.WebApi.Response.PlayerStatus unpacked2 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker2 = default(MsgPack.Unpacker);
                        subUnpacker2 = null;
                        subUnpacker2 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked2 = this._serializer2.UnpackFrom(subUnpacker2);
                        }
                        finally
                        {
                            if ((subUnpacker2 != null))
                            {
                                subUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked2 != null))
                {
                    result.PlayerStatus = unpacked2;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else
            {
                int unpacking2 = default(int);
                unpacking2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking3 = 0; (unpacking3 < unpacking2); unpacking3 = (unpacking3 + 1))
                {
                    string memberName0 = default(string);
                    string unpacked3 = default(string);
                    unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.RegisterResponse), "MemberName");
                    if ((unpacked3 != null))
                    {
                        memberName0 = unpacked3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "PlayerStatus"))
                    {
                        Elsavio.Core.WebApi.Response.PlayerStatus unpacked4 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            unpacked4 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subUnpacker3 = default(MsgPack.Unpacker);
                            subUnpacker3 = null;
                            subUnpacker3 = unpacker.ReadSubtree();
                            try 
                            {
                                unpacked4 = this._serializer2.UnpackFrom(subUnpacker3);
                            }
                            finally
                            {
                                if ((subUnpacker3 != null))
                                {
                                    subUnpacker3.Dispose();
                                }
                            }
                        }
                        if ((unpacked4 != null))
                        {
                            result.PlayerStatus = unpacked4;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "InitialRewards"))
                        {
                            Elsavio.Core.WebApi.Response.Possession.PossessionObject[] unpacked5 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                unpacked5 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker subUnpacker4 = default(MsgPack.Unpacker);
                                subUnpacker4 = null;
                                subUnpacker4 = unpacker.ReadSubtree();
                                try 
                                {
                                    unpacked5 = this._serializer1.UnpackFrom(subUnpacker4);
                                }
                                finally
                                {
                                    if ((subUnpacker4 != null))
                                    {
                                        subUnpacker4.Dispose();
                                    }
                                }
                            }
                            if ((unpacked5 != null))
                            {
                                result.InitialRewards = unpacked5;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "Error"))
                            {
                                Elsavio.Core.WebApi.Response.Players.PlayerError unpacked6 = default(Elsavio.Core.WebApi.Response.Players.PlayerError);
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    unpacked6 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subUnpacker5 = default(MsgPack.Unpacker);
                                    subUnpacker5 = null;
                                    subUnpacker5 = unpacker.ReadSubtree();
                                    try 
                                    {
                                        unpacked6 = this._serializer0.UnpackFrom(subUnpacker5);
                                    }
                                    finally
                                    {
                                        if ((subUnpacker5 != null))
                                        {
                                            subUnpacker5.Dispose();
                                        }
                                    }
                                }
                                if ((unpacked6 != null))
                                {
                                    result.Error = unpacked6;
                                }
                            }
                            else
                            {
                                unpacker.Skip();
                            }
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

    /// <summary>
    /// <see cref="Elsavio.Core.WebApi.Response.PossessionLink.GachaLink"/> serializer.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PossessionLink_GachaLinkSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PossessionLink.GachaLink>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer2;
        
        public Elsavio_Core_WebApi_Response_PossessionLink_GachaLinkSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<bool>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PossessionLink.GachaLink objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.GachaEntryPointID);
            this._serializer1.PackTo(packer, objectTree.GachaEntryPointTextKey);
            this._serializer2.PackTo(packer, objectTree.IsOpen);
        }
        
        protected override Elsavio.Core.WebApi.Response.PossessionLink.GachaLink UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.PossessionLink.GachaLink result = default(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink);
            result = new Elsavio.Core.WebApi.Response.PossessionLink.GachaLink();
            if (unpacker.IsArrayHeader)
            {
                int unpacking0 = default(int);
                unpacking0 = 0;
                int unpacking1 = default(int);
                unpacking1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> unpacked0 = default(System.Nullable<uint>);
                unpacked0 = new System.Nullable<uint>();
                if ((unpacking0 < unpacking1))
                {
                    unpacked0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink), "UInt32 GachaEntryPointID");
                }
                if (unpacked0.HasValue)
                {
                    result.GachaEntryPointID = unpacked0.Value;
                }
                unpacking0 = (unpacking0 + 1);
                string unpacked1 = default(string);
                unpacked1 = null;
                if ((unpacking0 < unpacking1))
                {
                    unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink), "System.String GachaEntryPointTextKey");
                }
                if ((unpacked1 != null))
                {
                    result.GachaEntryPointTextKey = unpacked1;
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<bool> unpacked2 = default(System.Nullable<bool>);
                unpacked2 = new System.Nullable<bool>();
                if ((unpacking0 < unpacking1))
                {
                    unpacked2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink), "Boolean IsOpen");
                }
                if (unpacked2.HasValue)
                {
                    result.IsOpen = unpacked2.Value;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else
            {
                int unpacking2 = default(int);
                unpacking2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking3 = 0; (unpacking3 < unpacking2); unpacking3 = (unpacking3 + 1))
                {
                    string memberName0 = default(string);
                    string unpacked3 = default(string);
                    unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink), "MemberName");
                    if ((unpacked3 != null))
                    {
                        memberName0 = unpacked3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "IsOpen"))
                    {
                        System.Nullable<bool> unpacked4 = default(System.Nullable<bool>);
                        unpacked4 = new System.Nullable<bool>();
                        unpacked4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink), "Boolean IsOpen");
                        if (unpacked4.HasValue)
                        {
                            result.IsOpen = unpacked4.Value;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "GachaEntryPointTextKey"))
                        {
                            string unpacked5 = default(string);
                            unpacked5 = null;
                            unpacked5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink), "System.String GachaEntryPointTextKey");
                            if ((unpacked5 != null))
                            {
                                result.GachaEntryPointTextKey = unpacked5;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "GachaEntryPointID"))
                            {
                                System.Nullable<uint> unpacked6 = default(System.Nullable<uint>);
                                unpacked6 = new System.Nullable<uint>();
                                unpacked6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink), "UInt32 GachaEntryPointID");
                                if (unpacked6.HasValue)
                                {
                                    result.GachaEntryPointID = unpacked6.Value;
                                }
                            }
                            else
                            {
                                unpacker.Skip();
                            }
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

    /// <summary>
    /// <see cref="Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse"/> serializer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Elsavio_Core_WebApi_Response_PossessionLink_GetLinksResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PossessionLink.GachaLink[]> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PossessionLink.ShopLink[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PossessionLink.StoryLink[]> _serializer2;
        
        public Elsavio_Core_WebApi_Response_PossessionLink_GetLinksResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.PossessionLink.GachaLink[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PossessionLink.ShopLink[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.PossessionLink.StoryLink[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.GachaLinks);
            this._serializer1.PackTo(packer, objectTree.ShopLinks);
            this._serializer2.PackTo(packer, objectTree.StoryLinks);
        }
        
        protected override Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse result = default(Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse);
            result = new Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpacking0 = default(int);
                unpacking0 = 0;
                int unpacking1 = default(int);
                unpacking1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.PossessionLink.GachaLink[] unpacked0 = default(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink[]);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker0 = default(MsgPack.Unpacker);
                        subUnpacker0 = null;
                        subUnpacker0 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked0 = this._serializer0.UnpackFrom(subUnpacker0);
                        }
                        finally
                        {
                            if ((subUnpacker0 != null))
                            {
                                subUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked0 != null))
                {
                    result.GachaLinks = unpacked0;
                }
                unpacking0 = (unpacking0 + 1);
                Elsavio.Core.WebApi.Response.PossessionLink.ShopLink[] unpacked1 = default(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink[]);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker1 = default(MsgPack.Unpacker);
                        subUnpacker1 = null;
                        subUnpacker1 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked1 = this._serializer1.UnpackFrom(subUnpacker1);
                        }
                        finally
                        {
                            if ((subUnpacker1 != null))
                            {
                                subUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked1 != null))
                {
                    result.ShopLinks = unpacked1;
                }
                unpacking0 = (unpacking0 + 1);
                Elsavio.Core.WebApi.Response.PossessionLink.StoryLink[] unpacked2 = default(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink[]);
                if ((unpacking0 < unpacking1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        unpacked2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subUnpacker2 = default(MsgPack.Unpacker);
                        subUnpacker2 = null;
                        subUnpacker2 = unpacker.ReadSubtree();
                        try 
                        {
                            unpacked2 = this._serializer2.UnpackFrom(subUnpacker2);
                        }
                        finally
                        {
                            if ((subUnpacker2 != null))
                            {
                                subUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked2 != null))
                {
                    result.StoryLinks = unpacked2;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else
            {
                int unpacking2 = default(int);
                unpacking2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking3 = 0; (unpacking3 < unpacking2); unpacking3 = (unpacking3 + 1))
                {
                    string memberName0 = default(string);
                    string unpacked3 = default(string);
                    unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.GetLinksResponse), "MemberName");
                    if ((unpacked3 != null))
                    {
                        memberName0 = unpacked3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "StoryLinks"))
                    {
                        Elsavio.Core.WebApi.Response.PossessionLink.StoryLink[] unpacked4 = default(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink[]);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            unpacked4 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subUnpacker3 = default(MsgPack.Unpacker);
                            subUnpacker3 = null;
                            subUnpacker3 = unpacker.ReadSubtree();
                            try 
                            {
                                unpacked4 = this._serializer2.UnpackFrom(subUnpacker3);
                            }
                            finally
                            {
                                if ((subUnpacker3 != null))
                                {
                                    subUnpacker3.Dispose();
                                }
                            }
                        }
                        if ((unpacked4 != null))
                        {
                            result.StoryLinks = unpacked4;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "ShopLinks"))
                        {
                            Elsavio.Core.WebApi.Response.PossessionLink.ShopLink[] unpacked5 = default(Elsavio.Core.WebApi.Response.PossessionLink.ShopLink[]);
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                unpacked5 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker subUnpacker4 = default(MsgPack.Unpacker);
                                subUnpacker4 = null;
                                subUnpacker4 = unpacker.ReadSubtree();
                                try 
                                {
                                    unpacked5 = this._serializer1.UnpackFrom(subUnpacker4);
                                }
                                finally
                                {
                                    if ((subUnpacker4 != null))
                                    {
                                        subUnpacker4.Dispose();
                                    }
                                }
                            }
                            if ((unpacked5 != null))
                            {
                                result.ShopLinks = unpacked5;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "GachaLinks"))
                            {
                                Elsavio.Core.WebApi.Response.PossessionLink.GachaLink[] unpacked6 = default(Elsavio.Core.WebApi.Response.PossessionLink.GachaLink[]);
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking3);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    unpacked6 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subUnpacker5 = default(MsgPack.Unpacker);
                                    subUnpacker5 = null;
                                    subUnpacker5 = unpacker.ReadSubtree();
                                    try 
                                    {
                                        unpacked6 = this._serializer0.UnpackFrom(subUnpacker5);
                                    }
                                    finally
                                    {
                                        if ((subUnpacker5 != null))
                                        {
                                            subUnpacker5.Dispose();
                                        }
                                    }
                                }
                                if ((unpacked6 != null))
                                {
                                    result.GachaLinks = unpacked6;
                                }
                            }
                            else
                            {
                                unpacker.Skip();
                            }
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
