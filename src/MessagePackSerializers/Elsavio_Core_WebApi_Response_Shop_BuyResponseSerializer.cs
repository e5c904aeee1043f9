using System;
using MsgPack;
using MsgPack.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    Represents MessagePack serialization/deserialization routines for <see cref="global::Elsavio.Core.WebApi.Response.Shop.BuyResponse" />.
    /// </summary>
    [GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Shop_BuyResponseSerializer : MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.BuyResponse>
    {
        private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopError> _serializer0;
        
        private MessagePackSerializer<ushort> _serializer1;
        
        private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.Shop> _serializer2;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Shop_BuyResponseSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Elsavio_Core_WebApi_Response_Shop_BuyResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopError>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Shop.Shop>(schema2);
        }
        
        protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Shop.BuyResponse objectTree )
        {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.InitialEvolutionLevel3UnlockSoulNextNecessaryGem);
            this._serializer1.PackTo(packer, objectTree.InitialEvolutionLevel4UnlockSoulNextNecessaryGem);
            this._serializer2.PackTo(packer, objectTree.Shop);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.Shop.BuyResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
        {
            global::Elsavio.Core.WebApi.Response.Shop.BuyResponse result = default(global::Elsavio.Core.WebApi.Response.Shop.BuyResponse);
            result = new global::Elsavio.Core.WebApi.Response.Shop.BuyResponse();
            if ( unpacker.IsArrayHeader )
            {
                int unpacking_index = 0;
                int unpacking_length = 0;
                unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Shop.ShopError nullable0 = default(global::Elsavio.Core.WebApi.Response.Shop.ShopError);
                nullable0 = null;
                if ( unpacking_index < unpacking_length )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker unpacking_subTreeUnpacker = default(global::MsgPack.Unpacker);
                        unpacking_subTreeUnpacker = null;
                        unpacking_subTreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer0.UnpackFrom(unpacking_subTreeUnpacker);
                        }
                        finally
                        {
                            if ( unpacking_subTreeUnpacker != null )
                            {
                                unpacking_subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ( nullable0 != null )
                {
                    result.Error = nullable0;
                }
                unpacking_index++;
                System.Nullable<ushort> nullable1 = default(System.Nullable<ushort>);
                nullable1 = default(System.Nullable<ushort>);
                if ( unpacking_index < unpacking_length )
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.BuyResponse), "UInt16 InitialEvolutionLevel3UnlockSoulNextNecessaryGem");
                }
                if ( nullable1.HasValue )
                {
                    result.InitialEvolutionLevel3UnlockSoulNextNecessaryGem = nullable1.Value;
                }
                unpacking_index++;
                System.Nullable<ushort> nullable2 = default(System.Nullable<ushort>);
                nullable2 = default(System.Nullable<ushort>);
                if ( unpacking_index < unpacking_length )
                {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.BuyResponse), "UInt16 InitialEvolutionLevel4UnlockSoulNextNecessaryGem");
                }
                if ( nullable2.HasValue )
                {
                    result.InitialEvolutionLevel4UnlockSoulNextNecessaryGem = nullable2.Value;
                }
                unpacking_index++;
                global::Elsavio.Core.WebApi.Response.Shop.Shop nullable3 = default(global::Elsavio.Core.WebApi.Response.Shop.Shop);
                nullable3 = null;
                if ( unpacking_index < unpacking_length )
                {
                    if ( !unpacker.Read() )
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        nullable3 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker unpacking_subTreeUnpacker0 = default(global::MsgPack.Unpacker);
                        unpacking_subTreeUnpacker0 = null;
                        unpacking_subTreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable3 = this._serializer2.UnpackFrom(unpacking_subTreeUnpacker0);
                        }
                        finally
                        {
                            if ( unpacking_subTreeUnpacker0 != null )
                            {
                                unpacking_subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ( nullable3 != null )
                {
                    result.Shop = nullable3;
                }
                unpacking_index++;
            }
            else
            {
                int memberId_UnpackCounter = 0;
                memberId_UnpackCounter = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for ( int memberId_UnpackIterator = 0; memberId_UnpackIterator < memberId_UnpackCounter; ++memberId_UnpackIterator )
                {
                    string memberId_Property = default(string);
                    memberId_Property = null;
                    string memberId_UnpackingStringValue = default(string);
                    memberId_UnpackingStringValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.BuyResponse), "MemberName");
                    if ( memberId_UnpackingStringValue != null )
                    {
                        memberId_Property = memberId_UnpackingStringValue;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ( memberId_Property == "Shop" )
                    {
                        global::Elsavio.Core.WebApi.Response.Shop.Shop nullable4 = default(global::Elsavio.Core.WebApi.Response.Shop.Shop);
                        nullable4 = null;
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberId_UnpackIterator);
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            nullable4 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker unpacking_subTreeUnpacker1 = default(global::MsgPack.Unpacker);
                            unpacking_subTreeUnpacker1 = null;
                            unpacking_subTreeUnpacker1 = unpacker.ReadSubtree();
                            try
                            {
                                nullable4 = this._serializer2.UnpackFrom(unpacking_subTreeUnpacker1);
                            }
                            finally
                            {
                                if ( unpacking_subTreeUnpacker1 != null )
                                {
                                    unpacking_subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ( nullable4 != null )
                        {
                            result.Shop = nullable4;
                        }
                    }
                    else if ( memberId_Property == "InitialEvolutionLevel4UnlockSoulNextNecessaryGem" )
                    {
                        System.Nullable<ushort> nullable5 = default(System.Nullable<ushort>);
                        nullable5 = default(System.Nullable<ushort>);
                        nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.BuyResponse), "UInt16 InitialEvolutionLevel4UnlockSoulNextNecessaryGem");
                        if ( nullable5.HasValue )
                        {
                            result.InitialEvolutionLevel4UnlockSoulNextNecessaryGem = nullable5.Value;
                        }
                    }
                    else if ( memberId_Property == "InitialEvolutionLevel3UnlockSoulNextNecessaryGem" )
                    {
                        System.Nullable<ushort> nullable6 = default(System.Nullable<ushort>);
                        nullable6 = default(System.Nullable<ushort>);
                        nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.BuyResponse), "UInt16 InitialEvolutionLevel3UnlockSoulNextNecessaryGem");
                        if ( nullable6.HasValue )
                        {
                            result.InitialEvolutionLevel3UnlockSoulNextNecessaryGem = nullable6.Value;
                        }
                    }
                    else if ( memberId_Property == "Error" )
                    {
                        global::Elsavio.Core.WebApi.Response.Shop.ShopError nullable7 = default(global::Elsavio.Core.WebApi.Response.Shop.ShopError);
                        nullable7 = null;
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberId_UnpackIterator);
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            nullable7 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker unpacking_subTreeUnpacker2 = default(global::MsgPack.Unpacker);
                            unpacking_subTreeUnpacker2 = null;
                            unpacking_subTreeUnpacker2 = unpacker.ReadSubtree();
                            try
                            {
                                nullable7 = this._serializer0.UnpackFrom(unpacking_subTreeUnpacker2);
                            }
                            finally
                            {
                                if ( unpacking_subTreeUnpacker2 != null )
                                {
                                    unpacking_subTreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ( nullable7 != null )
                        {
                            result.Error = nullable7;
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
        
        /// <summary>
        ///    Conditional operator simulation to work around lack of ?: feature.
        /// </summary>
        private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
        {
            if ( condition )
            {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
