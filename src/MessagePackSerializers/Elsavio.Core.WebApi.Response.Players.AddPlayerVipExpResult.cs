/*
 * Converts the VIP experience result, a uint Param and a string TextKey, to and from MessagePack.
 * Packing writes a two-element array with Param first and TextKey second, and the array branch of
 * unpacking reads those positions in that order. The map branch instead matches member names, so
 * field order in a map does not matter and unknown names are skipped. Nil or absent values leave
 * the freshly constructed object's member untouched.
 */
using System;
using System.Linq;
using MsgPack.Serialization;


#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult"/>.
    /// </summary>
    /// <remarks>
    ///    You must not use this class directly in your code.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    public class Elsavio_Core_WebApi_Response_Players_AddPlayerVipExpResultSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult>
    {
    
        /// <summary>
        /// Packs Param; unpacking of Param goes through UnpackHelpers instead.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        /// <summary>
        /// Packs TextKey only; both unpack branches read strings through UnpackHelpers.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
    
        public Elsavio_Core_WebApi_Response_Players_AddPlayerVipExpResultSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
schema0 = null;
            this._serializer0 = context.GetSerializer<uint>( schema0 );
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
schema1 = null;
            this._serializer1 = context.GetSerializer<string>( schema1 );
        }
    
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult objectTree)
        {
            // Two items, matching the two PackTo calls; changing one without the other shifts
            // positions for readers.
            packer.PackArrayHeader( 2 );
            this._serializer0.PackTo( packer, objectTree.Param );
            this._serializer1.PackTo( packer, objectTree.TextKey );
        }
    
        protected override global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            // Actual unpacking.
            global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult result = default( global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult );
            result = new global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult();
            int nullableResult0;
            int count0;
            System.Nullable<uint> actualResult0;
            string actualResult1 = default( string );
            int mapCount0;
            int mapIndex0;
            string key0;
            string convertingValue0;
            string actualResult2 = default( string );
            System.Nullable<uint> actualResult3 = default( System.Nullable<uint> );
            // The unpacker must already sit on this object's header; an array header selects
            // positional reading, and any other header is read as a map.
            if( unpacker.IsArrayHeader )
            {
                nullableResult0 = 0;
                // With count0 = 1 only Param is read and TextKey keeps its constructor value; with
                // count0 = 0 neither is assigned.
                count0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                actualResult0 = default( System.Nullable<uint> );
                if( nullableResult0 < count0 )
                {
                    actualResult0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult ), "UInt32 Param" );
                }
                if( actualResult0.HasValue )
                {
                    result.Param = actualResult0.Value;
                }
                nullableResult0 = nullableResult0 + 1;
                if( nullableResult0 < count0 )
                {
                    actualResult1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult ), "System.String TextKey" );
                }
                // A nil string comes back as null and is not assigned, so TextKey cannot be
                // cleared to null through this path.
                if( actualResult1 != null )
                {
                    result.TextKey = actualResult1;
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
                    // Member names must be non-nil strings; a nil name throws rather than being
                    // skipped.
                    convertingValue0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult ), "MemberName" );
                    if( convertingValue0 != null )
                    {
                        key0 = convertingValue0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    // Matching is ordinal and case-sensitive, so a key "textkey" would fall
                    // through to Skip; a repeated key overwrites the earlier value.
                    if( key0 == "TextKey" )
                    {
                        actualResult2 = default( string );
                        actualResult2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult ), "System.String TextKey" );
                        if( actualResult2 != null )
                        {
                            result.TextKey = actualResult2;
                        }
                        continue;
                    }
                    if( key0 == "Param" )
                    {
                        actualResult3 = default( System.Nullable<uint> );
                        actualResult3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerVipExpResult ), "UInt32 Param" );
                        if( actualResult3.HasValue )
                        {
                            result.Param = actualResult3.Value;
                        }
                        continue;
                    }
                    // Unrecognized names have their value skipped, so the next loop iteration
                    // starts at the next key.
                    unpacker.Skip();
                }
            }
    
            return result;
        }
    }
}

#pragma warning restore 1591
