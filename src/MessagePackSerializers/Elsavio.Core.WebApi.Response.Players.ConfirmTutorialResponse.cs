/*
 * Converts the tutorial confirmation response, which carries a single Success flag, to and from
 * MessagePack. Packing always writes a one-element array; unpacking accepts that array or a map
 * keyed by member name. The target object is created before any reading, so an empty array, an
 * empty map or a nil Success leaves Success at its constructor value.
 */
using System;
using System.Linq;
using MsgPack.Serialization;


#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse"/>.
    /// </summary>
    /// <remarks>
    ///    You must not use this class directly in your code.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    public class Elsavio_Core_WebApi_Response_Players_ConfirmTutorialResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse>
    {
    
        /// <summary>
        /// Used only when packing; unpacking reads the flag through UnpackHelpers.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
    
        public Elsavio_Core_WebApi_Response_Players_ConfirmTutorialResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
schema0 = null;
            this._serializer0 = context.GetSerializer<bool>( schema0 );
        }
    
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse objectTree)
        {
            // The header count of 1 must match the single PackTo call below, or readers would
            // expect a different number of items.
            packer.PackArrayHeader( 1 );
            this._serializer0.PackTo( packer, objectTree.Success );
        }
    
        protected override global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            // Actual unpacking.
            global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse result = default( global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse );
            result = new global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse();
            int nullableResult0;
            int count0;
            System.Nullable<bool> actualResult0;
            int mapCount0;
            int mapIndex0;
            string key0;
            string convertingValue0;
            System.Nullable<bool> actualResult1 = default( System.Nullable<bool> );
            // The unpacker must already sit on this object's header; an array header selects
            // positional reading, and any other header is read as a map.
            if( unpacker.IsArrayHeader )
            {
                nullableResult0 = 0;
                count0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                actualResult0 = default( System.Nullable<bool> );
                // With count0 = 0 the guard fails and Success is never assigned.
                if( nullableResult0 < count0 )
                {
                    actualResult0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse ), "Boolean Success" );
                }
                // A nil element yields no value, so Success is left unchanged rather than set to
                // false.
                if( actualResult0.HasValue )
                {
                    result.Success = actualResult0.Value;
                }
                nullableResult0 = nullableResult0 + 1;
            }
            else
            {
                mapCount0 = UnpackHelpers.GetItemsCount( unpacker );
                for( mapIndex0 = 0; mapIndex0 < mapCount0; mapIndex0++ )
                {
                    key0 = null;
                    // unpacking key0
                    convertingValue0 = null;
                    // Each map key must be a non-nil string; a nil key throws NullIsProhibited.
                    convertingValue0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse ), "MemberName" );
                    if( convertingValue0 != null )
                    {
                        key0 = convertingValue0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    // Ordinal, case-sensitive match; a repeated "Success" key overwrites the
                    // earlier value.
                    if( key0 == "Success" )
                    {
                        actualResult1 = default( System.Nullable<bool> );
                        actualResult1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.ConfirmTutorialResponse ), "Boolean Success" );
                        if( actualResult1.HasValue )
                        {
                            result.Success = actualResult1.Value;
                        }
                        continue;
                    }
                    // Any other key has its value skipped, keeping the unpacker aligned on the
                    // next key.
                    unpacker.Skip();
                }
            }
    
            return result;
        }
    }
}

#pragma warning restore 1591
