using System;
using MsgPack;
using MsgPack.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    ///    Represents MessagePack serialization/deserialization routines for <see cref="global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking" />.
    /// </summary>
    [GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Ranking_PlayerRankingSerializer : MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking>
    {
        private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer0;
        
        private MessagePackSerializer<uint> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Ranking_PlayerRankingSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Elsavio_Core_WebApi_Response_Ranking_PlayerRankingSerializer( global::MsgPack.Serialization.SerializationContext context ) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking objectTree )
        {
            packer.PackArrayHeader(6);
            this._serializer0.PackTo(packer, objectTree.PlayerStatus);
            this._serializer1.PackTo(packer, objectTree.PreviousRank);
            this._serializer1.PackTo(packer, objectTree.PreviousUniqueRank);
            this._serializer1.PackTo(packer, objectTree.Rank);
            this._serializer1.PackTo(packer, objectTree.UniqueRank);
            this._serializer2.PackTo(packer, objectTree.Value);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking UnpackFromCore( global::MsgPack.Unpacker unpacker )
        {
            global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking result = default(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking);
            result = new global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking();
            if ( unpacker.IsArrayHeader )
            {
                int unpacking_index = 0;
                int unpacking_length = 0;
                unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.OtherPlayerStatus nullable0 = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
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
                    result.PlayerStatus = nullable0;
                }
                unpacking_index++;
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                nullable1 = default(System.Nullable<uint>);
                if ( unpacking_index < unpacking_length )
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 PreviousRank");
                }
                if ( nullable1.HasValue )
                {
                    result.PreviousRank = nullable1.Value;
                }
                unpacking_index++;
                System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                nullable2 = default(System.Nullable<uint>);
                if ( unpacking_index < unpacking_length )
                {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 PreviousUniqueRank");
                }
                if ( nullable2.HasValue )
                {
                    result.PreviousUniqueRank = nullable2.Value;
                }
                unpacking_index++;
                System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                nullable3 = default(System.Nullable<uint>);
                if ( unpacking_index < unpacking_length )
                {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 Rank");
                }
                if ( nullable3.HasValue )
                {
                    result.Rank = nullable3.Value;
                }
                unpacking_index++;
                System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
                nullable4 = default(System.Nullable<uint>);
                if ( unpacking_index < unpacking_length )
                {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 UniqueRank");
                }
                if ( nullable4.HasValue )
                {
                    result.UniqueRank = nullable4.Value;
                }
                unpacking_index++;
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = default(System.Nullable<int>);
                if ( unpacking_index < unpacking_length )
                {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "Int32 Value");
                }
                if ( nullable5.HasValue )
                {
                    result.Value = nullable5.Value;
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
                    memberId_UnpackingStringValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "MemberName");
                    if ( memberId_UnpackingStringValue != null )
                    {
                        memberId_Property = memberId_UnpackingStringValue;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ( memberId_Property == "Value" )
                    {
                        System.Nullable<int> nullable6 = default(System.Nullable<int>);
                        nullable6 = default(System.Nullable<int>);
                        nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "Int32 Value");
                        if ( nullable6.HasValue )
                        {
                            result.Value = nullable6.Value;
                        }
                    }
                    else if ( memberId_Property == "UniqueRank" )
                    {
                        System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
                        nullable7 = default(System.Nullable<uint>);
                        nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 UniqueRank");
                        if ( nullable7.HasValue )
                        {
                            result.UniqueRank = nullable7.Value;
                        }
                    }
                    else if ( memberId_Property == "Rank" )
                    {
                        System.Nullable<uint> nullable8 = default(System.Nullable<uint>);
                        nullable8 = default(System.Nullable<uint>);
                        nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 Rank");
                        if ( nullable8.HasValue )
                        {
                            result.Rank = nullable8.Value;
                        }
                    }
                    else if ( memberId_Property == "PreviousUniqueRank" )
                    {
                        System.Nullable<uint> nullable9 = default(System.Nullable<uint>);
                        nullable9 = default(System.Nullable<uint>);
                        nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 PreviousUniqueRank");
                        if ( nullable9.HasValue )
                        {
                            result.PreviousUniqueRank = nullable9.Value;
                        }
                    }
                    else if ( memberId_Property == "PreviousRank" )
                    {
                        System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
                        nullable10 = default(System.Nullable<uint>);
                        nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Ranking.PlayerRanking), "UInt32 PreviousRank");
                        if ( nullable10.HasValue )
                        {
                            result.PreviousRank = nullable10.Value;
                        }
                    }
                    else if ( memberId_Property == "PlayerStatus" )
                    {
                        global::Elsavio.Core.WebApi.Response.OtherPlayerStatus nullable11 = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                        nullable11 = null;
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberId_UnpackIterator);
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            nullable11 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker unpacking_subTreeUnpacker0 = default(global::MsgPack.Unpacker);
                            unpacking_subTreeUnpacker0 = null;
                            unpacking_subTreeUnpacker0 = unpacker.ReadSubtree();
                            try
                            {
                                nullable11 = this._serializer0.UnpackFrom(unpacking_subTreeUnpacker0);
                            }
                            finally
                            {
                                if ( unpacking_subTreeUnpacker0 != null )
                                {
                                    unpacking_subTreeUnpacker0.Dispose();
                                }
                            }
                        }
                        if ( nullable11 != null )
                        {
                            result.PlayerStatus = nullable11;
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
