using System.CodeDom.Compiler;
using System.Diagnostics;
using MsgPack;
using MsgPack.Serialization;
using Elsavio.Core.WebApi.Response.Guild;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		<see cref="MessagePackSerializer{T}"/> for <see cref="ReadResponse"/>.
	/// </summary>
	[GeneratedCode( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[DebuggerNonUserCode]
	public class Elsavio_Core_WebApi_Response_Guild_ReadResponseSerializer : MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.ReadResponse>
	{
		private MessagePackSerializer<uint> _serializer0;
		private MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer1;
		private MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[]> _serializer2;

		/// <summary>
		///		Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Guild_ReadResponseSerializer"/> class.
		/// </summary>
		/// <param name="context">The context on which the serializer is created.</param>
		public Elsavio_Core_WebApi_Response_Guild_ReadResponseSerializer( SerializationContext context ) : base( context )
		{
			PolymorphismSchema schema0 = default( PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>( schema0 );
			PolymorphismSchema schema1 = default( PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError>( schema1 );
			PolymorphismSchema schema2 = default( PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[]>( schema2 );
		}

		protected override void PackToCore( Packer packer, Elsavio.Core.WebApi.Response.Guild.ReadResponse objectTree )
		{
			packer.PackArrayHeader( 3 );
			_serializer0.PackTo( packer, objectTree.ConfirmedAt );
			_serializer1.PackTo( packer, objectTree.Error );
			_serializer2.PackTo( packer, objectTree.Messages );
		}

		protected override Elsavio.Core.WebApi.Response.Guild.ReadResponse UnpackFromCore( Unpacker unpacker )
		{
			Elsavio.Core.WebApi.Response.Guild.ReadResponse result = default( Elsavio.Core.WebApi.Response.Guild.ReadResponse );
			result = new Elsavio.Core.WebApi.Response.Guild.ReadResponse();
			if( unpacker.IsArrayHeader )
			{
				int unpackedItemIndex = 0;
				int unpackedItemsCount = 0;
				unpackedItemsCount = UnpackHelpers.GetItemsCount( unpacker );
				uint? confirmedAt = default( uint? );
				if( unpackedItemIndex < unpackedItemsCount )
				{
					confirmedAt = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.Guild.ReadResponse ), "UInt32 ConfirmedAt" );
				}
				if( confirmedAt != null )
				{
					result.ConfirmedAt = confirmedAt.Value;
				}
				unpackedItemIndex++;
				Elsavio.Core.WebApi.Response.Guild.GuildError error = default( Elsavio.Core.WebApi.Response.Guild.GuildError );
				if( unpackedItemIndex < unpackedItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw SerializationExceptions.NewMissingItem( 1 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						error = _serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
						{
							error = _serializer1.UnpackFrom( subtreeUnpacker );
						}
					}
				}
				if( error != null )
				{
					result.Error = error;
				}
				unpackedItemIndex++;
				Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[] messages = default( Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[] );
				if( unpackedItemIndex < unpackedItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw SerializationExceptions.NewMissingItem( 2 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						messages = _serializer2.UnpackFrom( unpacker );
					}
					else
					{
						using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
						{
							messages = _serializer2.UnpackFrom( subtreeUnpacker );
						}
					}
				}
				if( messages != null )
				{
					result.Messages = messages;
				}
				unpackedItemIndex++;
			}
			else
			{
				int unpackedItemsCount1 = 0;
				unpackedItemsCount1 = UnpackHelpers.GetItemsCount( unpacker );
				for( int i = 0; i < unpackedItemsCount1; i++ )
				{
					string memberName = default( string );
					string maybeMemberName = default( string );
					maybeMemberName = UnpackHelpers.UnpackStringValue( unpacker, typeof( Elsavio.Core.WebApi.Response.Guild.ReadResponse ), "MemberName" );
					if( maybeMemberName != null )
					{
						memberName = maybeMemberName;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					if( memberName == "Messages" )
					{
						Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[] messagesMember = default( Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[] );
						if( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( i );
						}
						if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							messagesMember = _serializer2.UnpackFrom( unpacker );
						}
						else
						{
							using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
							{
								messagesMember = _serializer2.UnpackFrom( subtreeUnpacker );
							}
						}
						if( messagesMember != null )
						{
							result.Messages = messagesMember;
						}
					}
					else
					{
						if( memberName == "Error" )
						{
							Elsavio.Core.WebApi.Response.Guild.GuildError errorMember = default( Elsavio.Core.WebApi.Response.Guild.GuildError );
							if( !unpacker.Read() )
							{
								throw SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								errorMember = _serializer1.UnpackFrom( unpacker );
							}
							else
							{
								using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
								{
									errorMember = _serializer1.UnpackFrom( subtreeUnpacker );
								}
							}
							if( errorMember != null )
							{
								result.Error = errorMember;
							}
						}
						else
						{
							if( memberName == "ConfirmedAt" )
							{
								uint? confirmedAtMember = default( uint? );
								confirmedAtMember = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( Elsavio.Core.WebApi.Response.Guild.ReadResponse ), "UInt32 ConfirmedAt" );
								if( confirmedAtMember != null )
								{
									result.ConfirmedAt = confirmedAtMember.Value;
								}
							}
							else
							{
								unpacker.Skip();
							}
						}
					}
				}
			}
			return result;
		}

		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if( condition )
			{
				return whenTrue;
			}
			return whenFalse;
		}
	}
}
