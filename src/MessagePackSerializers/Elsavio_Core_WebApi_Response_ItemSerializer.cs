#pragma warning disable 1591, 0168

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    MessagePackSerializer for Elsavio_Core_WebApi_Response_Item
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_ItemSerializer : MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.Item >
    {
        private MsgPack.Serialization.MessagePackSerializer< uint > _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer< string > _serializer1;
        
        public Elsavio_Core_WebApi_Response_ItemSerializer( MsgPack.Serialization.SerializationContext context ) : base( context )
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default( MsgPack.Serialization.PolymorphismSchema );
            schema0 = null;
            this._serializer0 = context.GetSerializer< uint>( schema0 );
            MsgPack.Serialization.PolymorphismSchema schema1 = default( MsgPack.Serialization.PolymorphismSchema );
            schema1 = null;
            this._serializer1 = context.GetSerializer< string>( schema1 );
        }
        
        protected override void PackToCore( MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Item objectTree )
        {
            packer.PackArrayHeader( 3 );
            this._serializer0.PackTo( packer, objectTree.ID );
            this._serializer0.PackTo( packer, objectTree.Rarity );
            this._serializer1.PackTo( packer, objectTree.TextKey );
        }
        
        protected override Elsavio.Core.WebApi.Response.Item UnpackFromCore( MsgPack.Unpacker unpacker )
        {
            Elsavio.Core.WebApi.Response.Item result = default( Elsavio.Core.WebApi.Response.Item );
            result = new Elsavio.Core.WebApi.Response.Item();
            if ( unpacker.IsArrayHeader )
            {
                int nullCounter = 0;
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                System.Nullable<uint> resultValue0 = default( System.Nullable<uint> );
                resultValue0 = default( System.Nullable<uint> );
                if ( nullCounter < itemsCount )
                {
                    resultValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.Item ), "UInt32 ID" );
                }
                
                if ( resultValue0.HasValue )
                {
                    result.ID = resultValue0.Value;
                }
                
                nullCounter++;
                System.Nullable<uint> resultValue1 = default( System.Nullable<uint> );
                resultValue1 = default( System.Nullable<uint> );
                if ( nullCounter < itemsCount )
                {
                    resultValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.Item ), "UInt32 Rarity" );
                }
                
                if ( resultValue1.HasValue )
                {
                    result.Rarity = resultValue1.Value;
                }
                
                nullCounter++;
                string resultValue2 = default( string );
                resultValue2 = null;
                if ( nullCounter < itemsCount )
                {
                    resultValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( Elsavio.Core.WebApi.Response.Item ), "System.String TextKey" );
                }
                
                if ( resultValue2 != default( string ) )
                {
                    result.TextKey = resultValue2;
                }
                
                nullCounter++;
            }
            else
            {
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                for ( int i = 0; i < itemsCount; i++ )
                {
                    string memberName = default( string );
                    string nullable1 = default( string );
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( Elsavio.Core.WebApi.Response.Item ), "MemberName" );
                    if ( nullable1 != null )
                    {
                        memberName = nullable1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    
                    if ( memberName == "TextKey" )
                    {
                        string resultValue2 = default( string );
                        resultValue2 = null;
                        resultValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( Elsavio.Core.WebApi.Response.Item ), "System.String TextKey" );
                        if ( resultValue2 != default( string ) )
                        {
                            result.TextKey = resultValue2;
                        }
                    }
                    else if ( memberName == "Rarity" )
                    {
                        System.Nullable<uint> resultValue1 = default( System.Nullable<uint> );
                        resultValue1 = default( System.Nullable<uint> );
                        resultValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.Item ), "UInt32 Rarity" );
                        if ( resultValue1.HasValue )
                        {
                            result.Rarity = resultValue1.Value;
                        }
                    }
                    else if ( memberName == "ID" )
                    {
                        System.Nullable<uint> resultValue0 = default( System.Nullable<uint> );
                        resultValue0 = default( System.Nullable<uint> );
                        resultValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.Item ), "UInt32 ID" );
                        if ( resultValue0.HasValue )
                        {
                            result.ID = resultValue0.Value;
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
        
        private static T __Conditional< T >( bool condition, T whenTrue, T whenFalse )
        {
            if ( condition )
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
