using MsgPack;
using MsgPack.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Elsavio.MessagePackSerializers
{
    #region -- class Elsavio_Core_WebApi_Response_Arena_GetRankingResponseSerializer --
    /// <summary>
    ///    MessagePack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse"/>.
    /// </summary>
    [GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCode]
    public class Elsavio_Core_WebApi_Response_Arena_GetRankingResponseSerializer : MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse>
    {
    
        private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena> _serializer0;
    
        private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[]> _serializer1;
        /// <summary>
        ///    Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Arena_GetRankingResponseSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Elsavio_Core_WebApi_Response_Arena_GetRankingResponseSerializer(SerializationContext context) : base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[]>(schema1);
        }
    
        /// <summary>
        ///    Pack the specified object.
        /// </summary>
        /// <param name="packer">The packer.</param>
        /// <param name="objectTree">The object to be packed.</param>
        protected override void PackToCore(Packer packer, global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.PlayerArena);
            this._serializer1.PackTo(packer, objectTree.TopRankers);
            this._serializer1.PackTo(packer, objectTree.UpperRankers);
        }
    
        /// <summary>
        ///    Unpack from the specified unpacker.
        /// </summary>
        /// <param name="unpacker">The unpacker.</param>
        /// <returns>The unpacked object.</returns>
        protected override global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse UnpackFromCore(Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse result = default(global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse);
            result = new global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int index = default(int);
                index = 0;
                global::Elsavio.Core.WebApi.Response.Arena.PlayerArena nullable0 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena);
                if (index < itemsCount)
                {
                    if (!unpacker.Read())
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (!__Conditional(unpacker.IsArrayHeader, true, unpacker.IsMapHeader))
                    {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try 
                        {
                            nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if (subtreeUnpacker != null)
                            {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if (nullable0 != null)
                {
                    result.PlayerArena = nullable0;
                }
                index = (int)(index + 1);
                global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[] nullable1 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[]);
                if (index < itemsCount)
                {
                    if (!unpacker.Read())
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (!__Conditional(unpacker.IsArrayHeader, true, unpacker.IsMapHeader))
                    {
                        nullable1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                        }
                        finally
                        {
                            if (subtreeUnpacker0 != null)
                            {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if (nullable1 != null)
                {
                    result.TopRankers = nullable1;
                }
                index = (int)(index + 1);
                global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[] nullable2 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[]);
                if (index < itemsCount)
                {
                    if (!unpacker.Read())
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (!__Conditional(unpacker.IsArrayHeader, true, unpacker.IsMapHeader))
                    {
                        nullable2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable2 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                        }
                        finally
                        {
                            if (subtreeUnpacker1 != null)
                            {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if (nullable2 != null)
                {
                    result.UpperRankers = nullable2;
                }
                index = (int)(index + 1);
            }
            else
            {
                int memberCount1 = default(int);
                memberCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = default(int); i < memberCount1; i++)
                {
                    string memberName = default(string);
                    string nullable3 = default(string);
                    nullable3 = (string)global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Arena.GetRankingResponse), "MemberName");
                    if (nullable3 != null)
                    {
                        memberName = nullable3;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "UpperRankers")
                    {
                        global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[] nullable4 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[]);
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!__Conditional(unpacker.IsArrayHeader, true, unpacker.IsMapHeader))
                        {
                            nullable4 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subtreeUnpacker2 = default(global::MsgPack.Unpacker);
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable4 = this._serializer1.UnpackFrom(subtreeUnpacker2);
                            }
                            finally
                            {
                                if (subtreeUnpacker2 != null)
                                {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if (nullable4 != null)
                        {
                            result.UpperRankers = nullable4;
                        }
                    }
                    else if (memberName == "TopRankers")
                    {
                        global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[] nullable5 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena[]);
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!__Conditional(unpacker.IsArrayHeader, true, unpacker.IsMapHeader))
                        {
                            nullable5 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subtreeUnpacker3 = default(global::MsgPack.Unpacker);
                            subtreeUnpacker3 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable5 = this._serializer1.UnpackFrom(subtreeUnpacker3);
                            }
                            finally
                            {
                                if (subtreeUnpacker3 != null)
                                {
                                    subtreeUnpacker3.Dispose();
                                }
                            }
                        }
                        if (nullable5 != null)
                        {
                            result.TopRankers = nullable5;
                        }
                    }
                    else if (memberName == "PlayerArena")
                    {
                        global::Elsavio.Core.WebApi.Response.Arena.PlayerArena nullable6 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena);
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!__Conditional(unpacker.IsArrayHeader, true, unpacker.IsMapHeader))
                        {
                            nullable6 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable6 = this._serializer0.UnpackFrom(subtreeUnpacker1);
                            }
                            finally
                            {
                                if (subtreeUnpacker1 != null)
                                {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if (nullable6 != null)
                        {
                            result.PlayerArena = nullable6;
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
            if (condition)
            {
                return whenTrue;
            }
            return whenFalse;
        }
    }
    #endregion -- class Elsavio_Core_WebApi_Response_Arena_GetRankingResponseSerializer --
}
