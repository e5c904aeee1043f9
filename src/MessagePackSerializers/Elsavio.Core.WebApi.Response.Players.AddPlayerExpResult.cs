/*
 * Converts the player experience result between an object and MessagePack in both directions. The
 * constructor fetches one element serializer per member type from the supplied context, and these
 * fields are then shared by packing and by the uint[] member when unpacking. Packing always writes
 * a fixed eight-element array in name order. Unpacking accepts either that array form or a map
 * keyed by member name. In both unpack forms a fresh result is created first, and a member is only
 * overwritten when a non-nil value for it arrives, so absent or nil entries keep whatever the
 * parameterless constructor set.
 */
using System;
using System.Linq;
using MsgPack.Serialization;


#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult"/>.
    /// </summary>
    /// <remarks>
    ///    You must not use this class directly in your code.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Players_AddPlayerExpResultSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult>
    {
    
        /// <summary>
        /// Float serializer shared by CurrentExpRatio and PreviousExpRatio when packing.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<float> _serializer0;
        /// <summary>
        /// One ushort serializer packs all four ushort members: both max stamina values and both
        /// player level values.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
        private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer2;
        /// <summary>
        /// Used on both sides: to pack OpenGameContentIDs and to unpack it in the array and map
        /// branches.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint[]> _serializer3;
    
        /// <summary>
        /// Resolves each element serializer once from the context, so later pack and unpack calls
        /// reuse them instead of looking them up per object.
        /// </summary>
        public Elsavio_Core_WebApi_Response_Players_AddPlayerExpResultSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
        {
            // Each lookup passes a null schema, so no polymorphism schema is given for any of the
            // four member types.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
schema0 = null;
            this._serializer0 = context.GetSerializer<float>( schema0 );
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>( schema1 );
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
schema2 = null;
            this._serializer2 = context.GetSerializer<bool>( schema2 );
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
schema3 = null;
            this._serializer3 = context.GetSerializer<uint[]>( schema3 );
        }
    
        /// <summary>
        /// Writes members by position; the position of each call is the index a reader must use,
        /// and the array branch of UnpackFromCore reads them in this same order.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult objectTree)
        {
            // The header count must equal the eight PackTo calls below; adding or removing a
            // member without changing this number would make readers misalign every following
            // value.
            packer.PackArrayHeader( 8 );
            this._serializer0.PackTo( packer, objectTree.CurrentExpRatio );
            this._serializer1.PackTo( packer, objectTree.CurrentMaxStamina );
            this._serializer1.PackTo( packer, objectTree.CurrentPlayerLevel );
            this._serializer2.PackTo( packer, objectTree.LevelUp );
            this._serializer3.PackTo( packer, objectTree.OpenGameContentIDs );
            this._serializer0.PackTo( packer, objectTree.PreviousExpRatio );
            this._serializer1.PackTo( packer, objectTree.PreviousMaxStamina );
            this._serializer1.PackTo( packer, objectTree.PreviousPlayerLevel );
        }
    
        /// <summary>
        /// Branches on the header the unpacker is positioned at: an array header selects positional
        /// reading, and anything else is treated as a map of name to value.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            // Actual unpacking.
            global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult result = default( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult );
            // Creating the object before reading means any member not present in the stream keeps
            // its constructor value rather than causing a failure.
            result = new global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult();
            // Running position within the array; it is compared against count0 before each member
            // so a shorter array stops assigning cleanly.
            int nullableResult0;
            int count0;
            System.Nullable<float> actualResult0;
            System.Nullable<ushort> actualResult1;
            System.Nullable<ushort> actualResult2;
            System.Nullable<bool> actualResult3;
            uint[] actualResult4 = default( uint[] );
            global::MsgPack.Unpacker subtree0;
            System.Nullable<float> actualResult5;
            System.Nullable<ushort> actualResult6;
            System.Nullable<ushort> actualResult7;
            int mapCount0;
            int mapIndex0;
            string key0;
            string convertingValue0;
            System.Nullable<ushort> actualResult8 = default( System.Nullable<ushort> );
            System.Nullable<ushort> actualResult9 = default( System.Nullable<ushort> );
            System.Nullable<float> actualResult10 = default( System.Nullable<float> );
            uint[] actualResult11 = default( uint[] );
            global::MsgPack.Unpacker subtree1;
            System.Nullable<bool> actualResult12 = default( System.Nullable<bool> );
            System.Nullable<ushort> actualResult13 = default( System.Nullable<ushort> );
            System.Nullable<ushort> actualResult14 = default( System.Nullable<ushort> );
            System.Nullable<float> actualResult15 = default( System.Nullable<float> );
            // The array check is made on the current position without a Read first, so the caller
            // must already have advanced the unpacker onto this object's header.
            if( unpacker.IsArrayHeader )
            {
                nullableResult0 = 0;
                // count0 is the declared element count of the array. For example, with count0 = 3
                // only CurrentExpRatio, CurrentMaxStamina and CurrentPlayerLevel are read, and the
                // five later guards are all false.
                count0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                actualResult0 = default( System.Nullable<float> );
                if( nullableResult0 < count0 )
                {
                    actualResult0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "Single CurrentExpRatio" );
                }
                // A nil element yields a null Nullable, so the property is left unchanged instead
                // of being set to 0.
                if( actualResult0.HasValue )
                {
                    result.CurrentExpRatio = actualResult0.Value;
                }
                // Advances the position after every member, whether or not it was read, so each
                // guard tests the correct index.
                nullableResult0 = nullableResult0 + 1;
                actualResult1 = default( System.Nullable<ushort> );
                if( nullableResult0 < count0 )
                {
                    actualResult1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 CurrentMaxStamina" );
                }
                if( actualResult1.HasValue )
                {
                    result.CurrentMaxStamina = actualResult1.Value;
                }
                nullableResult0 = nullableResult0 + 1;
                actualResult2 = default( System.Nullable<ushort> );
                if( nullableResult0 < count0 )
                {
                    actualResult2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 CurrentPlayerLevel" );
                }
                if( actualResult2.HasValue )
                {
                    result.CurrentPlayerLevel = actualResult2.Value;
                }
                nullableResult0 = nullableResult0 + 1;
                actualResult3 = default( System.Nullable<bool> );
                if( nullableResult0 < count0 )
                {
                    actualResult3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "Boolean LevelUp" );
                }
                if( actualResult3.HasValue )
                {
                    result.LevelUp = actualResult3.Value;
                }
                nullableResult0 = nullableResult0 + 1;
                // Position 4 is OpenGameContentIDs; unlike the scalar members, it is read by hand
                // so the collection can be given its own subtree.
                if( nullableResult0 < count0 )
                {
                    // Read moves onto the element; if the stream ends here, the array promised
                    // more items than it holds, so index 4 is reported missing.
                    if( !unpacker.Read() )
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 4 );
                    }
                    // Scalar or nil values are handed to the uint[] serializer on the current
                    // unpacker directly.
                    if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                    {
                        actualResult4 = this._serializer3.UnpackFrom( unpacker );
                    }
                    else
                    {
                        subtree0 = null;
                        // For an array or map, a subtree unpacker limits the element serializer to
                        // just this collection's items.
                        subtree0 = unpacker.ReadSubtree();
                        try
                        {
                            actualResult4 = this._serializer3.UnpackFrom( subtree0 );
                        }
                        finally
                        {
                            // The finally block disposes the subtree even when the inner unpack
                            // throws.
                            if( subtree0 != null )
                            {
                                subtree0.Dispose();
                            }
                        }
                    }
                }
                // A nil collection leaves OpenGameContentIDs as the constructor set it rather than
                // assigning null.
                if( actualResult4 != null )
                {
                    result.OpenGameContentIDs = actualResult4;
                }
                nullableResult0 = nullableResult0 + 1;
                actualResult5 = default( System.Nullable<float> );
                if( nullableResult0 < count0 )
                {
                    actualResult5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "Single PreviousExpRatio" );
                }
                if( actualResult5.HasValue )
                {
                    result.PreviousExpRatio = actualResult5.Value;
                }
                nullableResult0 = nullableResult0 + 1;
                actualResult6 = default( System.Nullable<ushort> );
                if( nullableResult0 < count0 )
                {
                    actualResult6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 PreviousMaxStamina" );
                }
                if( actualResult6.HasValue )
                {
                    result.PreviousMaxStamina = actualResult6.Value;
                }
                nullableResult0 = nullableResult0 + 1;
                actualResult7 = default( System.Nullable<ushort> );
                if( nullableResult0 < count0 )
                {
                    actualResult7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 PreviousPlayerLevel" );
                }
                if( actualResult7.HasValue )
                {
                    result.PreviousPlayerLevel = actualResult7.Value;
                }
                nullableResult0 = nullableResult0 + 1;
            }
            else
            {
                // Map form: mapCount0 is the number of name/value pairs, and each pair is consumed
                // in turn regardless of member order.
                mapCount0 = UnpackHelpers.GetItemsCount( unpacker );
                for( mapIndex0 = 0; mapIndex0 < mapCount0; mapIndex0++ )
                {
                    key0 = null;
                    // unpacking key0
                    convertingValue0 = null;
                    // Each key must be a string; a nil key throws NullIsProhibited below instead
                    // of being skipped.
                    convertingValue0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "MemberName" );
                    if( convertingValue0 != null )
                    {
                        key0 = convertingValue0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    // Keys are matched with ordinal, case-sensitive string equality. If the same
                    // key appears twice, the later value wins, because each match simply
                    // overwrites the property.
                    if( key0 == "PreviousPlayerLevel" )
                    {
                        actualResult8 = default( System.Nullable<ushort> );
                        actualResult8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 PreviousPlayerLevel" );
                        if( actualResult8.HasValue )
                        {
                            result.PreviousPlayerLevel = actualResult8.Value;
                        }
                        continue;
                    }
                    if( key0 == "PreviousMaxStamina" )
                    {
                        actualResult9 = default( System.Nullable<ushort> );
                        actualResult9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 PreviousMaxStamina" );
                        if( actualResult9.HasValue )
                        {
                            result.PreviousMaxStamina = actualResult9.Value;
                        }
                        continue;
                    }
                    if( key0 == "PreviousExpRatio" )
                    {
                        actualResult10 = default( System.Nullable<float> );
                        actualResult10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "Single PreviousExpRatio" );
                        if( actualResult10.HasValue )
                        {
                            result.PreviousExpRatio = actualResult10.Value;
                        }
                        continue;
                    }
                    if( key0 == "OpenGameContentIDs" )
                    {
                        actualResult11 = default( uint[] );
                        if( !unpacker.Read() )
                        {
                            // Here the reported missing item is the map pair index, not the array
                            // position used in the array branch.
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( mapIndex0 );
                        }
                        if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            actualResult11 = this._serializer3.UnpackFrom( unpacker );
                        }
                        else
                        {
                            subtree1 = default( global::MsgPack.Unpacker );
                            subtree1 = unpacker.ReadSubtree();
                            try
                            {
                                actualResult11 = this._serializer3.UnpackFrom( subtree1 );
                            }
                            finally
                            {
                                if( subtree1 != null )
                                {
                                    subtree1.Dispose();
                                }
                            }
                        }
                        // Same rule as the array branch: a nil collection does not overwrite the
                        // property.
                        if( actualResult11 != null )
                        {
                            result.OpenGameContentIDs = actualResult11;
                        }
                        continue;
                    }
                    if( key0 == "LevelUp" )
                    {
                        actualResult12 = default( System.Nullable<bool> );
                        actualResult12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "Boolean LevelUp" );
                        if( actualResult12.HasValue )
                        {
                            result.LevelUp = actualResult12.Value;
                        }
                        continue;
                    }
                    if( key0 == "CurrentPlayerLevel" )
                    {
                        actualResult13 = default( System.Nullable<ushort> );
                        actualResult13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 CurrentPlayerLevel" );
                        if( actualResult13.HasValue )
                        {
                            result.CurrentPlayerLevel = actualResult13.Value;
                        }
                        continue;
                    }
                    if( key0 == "CurrentMaxStamina" )
                    {
                        actualResult14 = default( System.Nullable<ushort> );
                        actualResult14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "UInt16 CurrentMaxStamina" );
                        if( actualResult14.HasValue )
                        {
                            result.CurrentMaxStamina = actualResult14.Value;
                        }
                        continue;
                    }
                    if( key0 == "CurrentExpRatio" )
                    {
                        actualResult15 = default( System.Nullable<float> );
                        actualResult15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult ), "Single CurrentExpRatio" );
                        if( actualResult15.HasValue )
                        {
                            result.CurrentExpRatio = actualResult15.Value;
                        }
                        continue;
                    }
                    // Any key that matches no member has its value skipped, so an extra pair such
                    // as "Extra": 5 is ignored without error and the next iteration starts at the
                    // following key.
                    unpacker.Skip();
                }
            }
    
            // The result is never null; with an empty array or map it holds only constructor
            // defaults.
            return result;
        }
    }
}

#pragma warning restore 1591
