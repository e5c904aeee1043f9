using MsgPack;
using MsgPack.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace Elsavio.MessagePackSerializers
{
    #region -- class Elsavio_Core_WebApi_Response_Arena_ChangeDeckResponseSerializer --
    /// <summary>
    ///    MessagePack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse"/>.
    /// </summary>
    [GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCode]
    public class Elsavio_Core_WebApi_Response_Arena_ChangeDeckResponseSerializer : MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse>
    {
    
        private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena> _serializer0;
        /// <summary>
        ///    Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Arena_ChangeDeckResponseSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Elsavio_Core_WebApi_Response_Arena_ChangeDeckResponseSerializer(SerializationContext context) : base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
        schema0 = null;
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena>(schema0);
        }
    
        /// <summary>
        ///    Pack the specified object.
        /// </summary>
        /// <param name="packer">The packer.</param>
        /// <param name="objectTree">The object to be packed.</param>
        protected override void PackToCore(Packer packer, global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.PlayerArena);
        }
    
        /// <summary>
        ///    Unpack from the specified unpacker.
        /// </summary>
        /// <param name="unpacker">The unpacker.</param>
        /// <returns>The unpacked object.</returns>
        protected override global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse UnpackFromCore(Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse result = default(global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse);
        result = new global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse();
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
            }
            else
            {
                int memberCount1 = default(int);
                memberCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = default(int); i < memberCount1; i++)
                {
                    string memberName = default(string);
                    string nullable1 = default(string);
                    nullable1 = (string)global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Arena.ChangeDeckResponse), "MemberName");
                    if (nullable1 != null)
                    {
                        memberName = nullable1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "PlayerArena")
                    {
                        global::Elsavio.Core.WebApi.Response.Arena.PlayerArena nullable2 = default(global::Elsavio.Core.WebApi.Response.Arena.PlayerArena);
                        if (!unpacker.Read())
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!__Conditional(unpacker.IsArrayHeader, true, unpacker.IsMapHeader))
                        {
                            nullable2 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
                            subtreeUnpacker0 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable2 = this._serializer0.UnpackFrom(subtreeUnpacker0);
                            }
                            finally
                            {
                                if (subtreeUnpacker0 != null)
                                {
                                    subtreeUnpacker0.Dispose();
                                }
                            }
                        }
                        if (nullable2 != null)
                        {
                            result.PlayerArena = nullable2;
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
    #endregion -- class Elsavio_Core_WebApi_Response_Arena_ChangeDeckResponseSerializer --
}
