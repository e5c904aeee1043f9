#pragma warning disable 1591, 0168

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    MessagePackSerializer for Elsavio_Core_WebApi_Response_Inventory
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_InventorySerializer : MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.Inventory >
    {
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerDrug[] > _serializer0;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] > _serializer1;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] > _serializer2;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerGearPiece[] > _serializer3;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerGear[] > _serializer4;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerMiscItem[] > _serializer5;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerRaidTicket[] > _serializer6;
        private MsgPack.Serialization.MessagePackSerializer< Elsavio.Core.WebApi.Response.PlayerSoul[] > _serializer7;
        
        public Elsavio_Core_WebApi_Response_InventorySerializer( MsgPack.Serialization.SerializationContext context ) : base( context )
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default( MsgPack.Serialization.PolymorphismSchema );
            schema0 = null;
            this._serializer0 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerDrug[] >( schema0 );
            MsgPack.Serialization.PolymorphismSchema schema1 = default( MsgPack.Serialization.PolymorphismSchema );
            schema1 = null;
            this._serializer1 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] >( schema1 );
            MsgPack.Serialization.PolymorphismSchema schema2 = default( MsgPack.Serialization.PolymorphismSchema );
            schema2 = null;
            this._serializer2 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] >( schema2 );
            MsgPack.Serialization.PolymorphismSchema schema3 = default( MsgPack.Serialization.PolymorphismSchema );
            schema3 = null;
            this._serializer3 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerGearPiece[] >( schema3 );
            MsgPack.Serialization.PolymorphismSchema schema4 = default( MsgPack.Serialization.PolymorphismSchema );
            schema4 = null;
            this._serializer4 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerGear[] >( schema4 );
            MsgPack.Serialization.PolymorphismSchema schema5 = default( MsgPack.Serialization.PolymorphismSchema );
            schema5 = null;
            this._serializer5 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerMiscItem[] >( schema5 );
            MsgPack.Serialization.PolymorphismSchema schema6 = default( MsgPack.Serialization.PolymorphismSchema );
            schema6 = null;
            this._serializer6 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerRaidTicket[] >( schema6 );
            MsgPack.Serialization.PolymorphismSchema schema7 = default( MsgPack.Serialization.PolymorphismSchema );
            schema7 = null;
            this._serializer7 = context.GetSerializer< Elsavio.Core.WebApi.Response.PlayerSoul[] >( schema7 );
        }
        
        protected override void PackToCore( MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Inventory objectTree )
        {
            packer.PackArrayHeader( 8 );
            this._serializer0.PackTo( packer, objectTree.Drugs );
            this._serializer1.PackTo( packer, objectTree.ExchangeCashGifts );
            this._serializer2.PackTo( packer, objectTree.GearEnchantMaterials );
            this._serializer3.PackTo( packer, objectTree.GearPieces );
            this._serializer4.PackTo( packer, objectTree.Gears );
            this._serializer5.PackTo( packer, objectTree.MiscItems );
            this._serializer6.PackTo( packer, objectTree.RaidTickets );
            this._serializer7.PackTo( packer, objectTree.Souls );
        }
        
        protected override Elsavio.Core.WebApi.Response.Inventory UnpackFromCore( MsgPack.Unpacker unpacker )
        {
            Elsavio.Core.WebApi.Response.Inventory result = default( Elsavio.Core.WebApi.Response.Inventory );
            result = new Elsavio.Core.WebApi.Response.Inventory();
            if ( unpacker.IsArrayHeader )
            {
                int nullCounter = 0;
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                Elsavio.Core.WebApi.Response.PlayerDrug[] resultValue0 = default( Elsavio.Core.WebApi.Response.PlayerDrug[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue0 = this._serializer0.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue0 = this._serializer0.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue0  != default( Elsavio.Core.WebApi.Response.PlayerDrug[] ) )
                {
                    result.Drugs = resultValue0;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] resultValue1 = default( Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue1 = this._serializer1.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue1 = this._serializer1.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue1  != default( Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] ) )
                {
                    result.ExchangeCashGifts = resultValue1;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] resultValue2 = default( Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] );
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
                
                if ( resultValue2  != default( Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] ) )
                {
                    result.GearEnchantMaterials = resultValue2;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.PlayerGearPiece[] resultValue3 = default( Elsavio.Core.WebApi.Response.PlayerGearPiece[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 3 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue3 = this._serializer3.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue3 = this._serializer3.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue3  != default( Elsavio.Core.WebApi.Response.PlayerGearPiece[] ) )
                {
                    result.GearPieces = resultValue3;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.PlayerGear[] resultValue4 = default( Elsavio.Core.WebApi.Response.PlayerGear[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 4 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue4 = this._serializer4.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue4 = this._serializer4.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue4  != default( Elsavio.Core.WebApi.Response.PlayerGear[] ) )
                {
                    result.Gears = resultValue4;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.PlayerMiscItem[] resultValue5 = default( Elsavio.Core.WebApi.Response.PlayerMiscItem[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 5 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue5 = this._serializer5.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue5 = this._serializer5.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue5  != default( Elsavio.Core.WebApi.Response.PlayerMiscItem[] ) )
                {
                    result.MiscItems = resultValue5;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.PlayerRaidTicket[] resultValue6 = default( Elsavio.Core.WebApi.Response.PlayerRaidTicket[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 6 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue6 = this._serializer6.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue6 = this._serializer6.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue6  != default( Elsavio.Core.WebApi.Response.PlayerRaidTicket[] ) )
                {
                    result.RaidTickets = resultValue6;
                }
                
                nullCounter++;
                Elsavio.Core.WebApi.Response.PlayerSoul[] resultValue7 = default( Elsavio.Core.WebApi.Response.PlayerSoul[] );
                if ( nullCounter < itemsCount )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 7 );
                    }
                    
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        resultValue7 = this._serializer7.UnpackFrom( unpacker );
                    }
                    else
                    {
                        using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                        {
                            resultValue7 = this._serializer7.UnpackFrom( subtreeUnpacker );
                        }
                    }
                }
                
                if ( resultValue7  != default( Elsavio.Core.WebApi.Response.PlayerSoul[] ) )
                {
                    result.Souls = resultValue7;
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
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( Elsavio.Core.WebApi.Response.Inventory ), "MemberName" );
                    if ( nullable1 != null )
                    {
                        memberName = nullable1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    
                    if ( memberName == "Souls" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerSoul[] resultValue7 = default( Elsavio.Core.WebApi.Response.PlayerSoul[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue7 = this._serializer7.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue7 = this._serializer7.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue7  != default( Elsavio.Core.WebApi.Response.PlayerSoul[] ) )
                        {
                            result.Souls = resultValue7;
                        }
                    }
                    else if ( memberName == "RaidTickets" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerRaidTicket[] resultValue6 = default( Elsavio.Core.WebApi.Response.PlayerRaidTicket[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue6 = this._serializer6.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue6 = this._serializer6.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue6  != default( Elsavio.Core.WebApi.Response.PlayerRaidTicket[] ) )
                        {
                            result.RaidTickets = resultValue6;
                        }
                    }
                    else if ( memberName == "MiscItems" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerMiscItem[] resultValue5 = default( Elsavio.Core.WebApi.Response.PlayerMiscItem[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue5 = this._serializer5.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue5 = this._serializer5.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue5  != default( Elsavio.Core.WebApi.Response.PlayerMiscItem[] ) )
                        {
                            result.MiscItems = resultValue5;
                        }
                    }
                    else if ( memberName == "Gears" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerGear[] resultValue4 = default( Elsavio.Core.WebApi.Response.PlayerGear[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue4 = this._serializer4.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue4 = this._serializer4.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue4  != default( Elsavio.Core.WebApi.Response.PlayerGear[] ) )
                        {
                            result.Gears = resultValue4;
                        }
                    }
                    else if ( memberName == "GearPieces" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerGearPiece[] resultValue3 = default( Elsavio.Core.WebApi.Response.PlayerGearPiece[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue3 = this._serializer3.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue3 = this._serializer3.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue3  != default( Elsavio.Core.WebApi.Response.PlayerGearPiece[] ) )
                        {
                            result.GearPieces = resultValue3;
                        }
                    }
                    else if ( memberName == "GearEnchantMaterials" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] resultValue2 = default( Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] );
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
                        
                        if ( resultValue2  != default( Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial[] ) )
                        {
                            result.GearEnchantMaterials = resultValue2;
                        }
                    }
                    else if ( memberName == "ExchangeCashGifts" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] resultValue1 = default( Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue1 = this._serializer1.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue1 = this._serializer1.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue1  != default( Elsavio.Core.WebApi.Response.PlayerExchangeCashGift[] ) )
                        {
                            result.ExchangeCashGifts = resultValue1;
                        }
                    }
                    else if ( memberName == "Drugs" )
                    {
                        Elsavio.Core.WebApi.Response.PlayerDrug[] resultValue0 = default( Elsavio.Core.WebApi.Response.PlayerDrug[] );
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                        }
                        
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            resultValue0 = this._serializer0.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                resultValue0 = this._serializer0.UnpackFrom( subtreeUnpacker );
                            }
                        }
                        
                        if ( resultValue0  != default( Elsavio.Core.WebApi.Response.PlayerDrug[] ) )
                        {
                            result.Drugs = resultValue0;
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
