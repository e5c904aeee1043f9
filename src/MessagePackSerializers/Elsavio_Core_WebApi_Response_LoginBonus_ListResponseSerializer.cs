#pragma warning disable 1591, 0168

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    MessagePackSerializer for Elsavio_Core_WebApi_Response_LoginBonus_ListResponse
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_LoginBonus_ListResponseSerializer : MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.LoginBonus.ListResponse >
    {
        private MsgPack.Serialization.MessagePackSerializer< bool > _serializer0;
        private MsgPack.Serialization.MessagePackSerializer< System.Nullable<uint> > _serializer1;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] > _serializer2;

        public Elsavio_Core_WebApi_Response_LoginBonus_ListResponseSerializer( MsgPack.Serialization.SerializationContext context ) : base( context )
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default( MsgPack.Serialization.PolymorphismSchema );
            schema0 = null;
            this._serializer0 = context.GetSerializer< bool>( schema0 );
            MsgPack.Serialization.PolymorphismSchema schema1 = default( MsgPack.Serialization.PolymorphismSchema );
            schema1 = null;
            this._serializer1 = context.GetSerializer< System.Nullable<uint>>( schema1 );
            MsgPack.Serialization.PolymorphismSchema schema2 = default( MsgPack.Serialization.PolymorphismSchema );
            schema2 = null;
            this._serializer2 = context.GetSerializer< Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] >( schema2 );
        }

        protected override void PackToCore( MsgPack.Packer packer, Elsavio.Core.WebApi.Response.LoginBonus.ListResponse objectTree )
        {
            packer.PackArrayHeader( 4 );
            this._serializer0.PackTo( packer, objectTree.BoughtPurchaseBox );
            this._serializer1.PackTo( packer, objectTree.DaysLeftPurchaseBoxRight );
            this._serializer2.PackTo( packer, objectTree.LoginBonuses );
            this._serializer0.PackTo( packer, objectTree.ReceivedPurchaseBox );
        }
        
        protected override Elsavio.Core.WebApi.Response.LoginBonus.ListResponse UnpackFromCore( MsgPack.Unpacker unpacker )
        {
            Elsavio.Core.WebApi.Response.LoginBonus.ListResponse result = default( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse );
            result = new Elsavio.Core.WebApi.Response.LoginBonus.ListResponse();
            if ( unpacker.IsArrayHeader )
            {
                int nullCounter = 0;
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                System.Nullable<bool> resultValue0 = default( System.Nullable<bool> );
                resultValue0 = default( System.Nullable<bool> );
                if ( nullCounter < itemsCount )
                {
                    resultValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse ), "Boolean BoughtPurchaseBox" );
                }
                
                if ( resultValue0.HasValue )
                {
                    result.BoughtPurchaseBox = resultValue0.Value;
                }
                
                nullCounter++;
                System.Nullable<uint> resultValue1 = default( System.Nullable<uint> );
                resultValue1 = default( System.Nullable<uint> );
                if ( nullCounter < itemsCount )
                {
                    resultValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse ), "System.Nullable`1[System.UInt32] DaysLeftPurchaseBoxRight" );
                }
                
                if ( resultValue1 != default( System.Nullable<uint> ) )
                {
                    result.DaysLeftPurchaseBoxRight = resultValue1;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] resultValue2 = default( Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue2 = this._serializer2.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue2 = this._serializer2.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue2 != default( Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] ) )
                {
                    result.LoginBonuses = resultValue2;
                }
                
                nullCounter++;
                System.Nullable<bool> resultValue3 = default( System.Nullable<bool> );
                resultValue3 = default( System.Nullable<bool> );
                if ( nullCounter < itemsCount )
                {
                    resultValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse ), "Boolean ReceivedPurchaseBox" );
                }
                
                if ( resultValue3.HasValue )
                {
                    result.ReceivedPurchaseBox = resultValue3.Value;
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
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse ), "MemberName" );
                    if ( nullable1 != null )
                    {
                        memberName = nullable1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    
                    if ( memberName == "ReceivedPurchaseBox" )
                    {
                        System.Nullable<bool> resultValue3 = default( System.Nullable<bool> );
                        resultValue3 = default( System.Nullable<bool> );
                        resultValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse ), "Boolean ReceivedPurchaseBox" );
                        if ( resultValue3.HasValue )
                        {
                            result.ReceivedPurchaseBox = resultValue3.Value;
                        }
                    }
                    else if ( memberName == "LoginBonuses" )
                    {
                        Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] resultValue2 = default( Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue2 = this._serializer2.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue2 = this._serializer2.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue2  != default( Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus[] ) )
                        {
                            result.LoginBonuses = resultValue2;
                        }
                    }
                    else if ( memberName == "DaysLeftPurchaseBoxRight" )
                    {
                        System.Nullable<uint> resultValue1 = default( System.Nullable<uint> );
                        resultValue1 = default( System.Nullable<uint> );
                        resultValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse ), "System.Nullable`1[System.UInt32] DaysLeftPurchaseBoxRight" );
                        if ( resultValue1 != default( System.Nullable<uint> ) )
                        {
                            result.DaysLeftPurchaseBoxRight = resultValue1;
                        }
                    }
                    else if ( memberName == "BoughtPurchaseBox" )
                    {
                        System.Nullable<bool> resultValue0 = default( System.Nullable<bool> );
                        resultValue0 = default( System.Nullable<bool> );
                        resultValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( Elsavio.Core.WebApi.Response.LoginBonus.ListResponse ), "Boolean BoughtPurchaseBox" );
                        if ( resultValue0.HasValue )
                        {
                            result.BoughtPurchaseBox = resultValue0.Value;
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
