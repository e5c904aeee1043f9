using System.CodeDom.Compiler;
using System.Diagnostics;
using MsgPack;
using MsgPack.Serialization;
using Elsavio.Core.WebApi.Response.Guild;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		<see cref="MessagePackSerializer{T}"/> for <see cref="JoinAutomaticallyResponse"/>.
	/// </summary>
	[GeneratedCode( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[DebuggerNonUserCode]
	public class Elsavio_Core_WebApi_Response_Guild_JoinAutomaticallyResponseSerializer : MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.JoinAutomaticallyResponse>
	{
		private MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		private MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.Guild> _serializer1;

		/// <summary>
		///		Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Guild_JoinAutomaticallyResponseSerializer"/> class.
		/// </summary>
		/// <param name="context">The context on which the serializer is created.</param>
		public Elsavio_Core_WebApi_Response_Guild_JoinAutomaticallyResponseSerializer( SerializationContext context ) : base( context )
		{
			PolymorphismSchema schema0 = default( PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError>( schema0 );
			PolymorphismSchema schema1 = default( PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.Guild>( schema1 );
		}

		protected override void PackToCore( Packer packer, Elsavio.Core.WebApi.Response.Guild.JoinAutomaticallyResponse objectTree )
		{
			packer.PackArrayHeader( 2 );
			_serializer0.PackTo( packer, objectTree.Error );
			_serializer1.PackTo( packer, objectTree.NewGuild );
		}

		protected override Elsavio.Core.WebApi.Response.Guild.JoinAutomaticallyResponse UnpackFromCore( Unpacker unpacker )
		{
			Elsavio.Core.WebApi.Response.Guild.JoinAutomaticallyResponse result = default( Elsavio.Core.WebApi.Response.Guild.JoinAutomaticallyResponse );
			result = new Elsavio.Core.WebApi.Response.Guild.JoinAutomaticallyResponse();
			if( unpacker.IsArrayHeader )
			{
				int unpackedItemIndex = 0;
				int unpackedItemsCount = 0;
				unpackedItemsCount = UnpackHelpers.GetItemsCount( unpacker );
				Elsavio.Core.WebApi.Response.Guild.GuildError error = default( Elsavio.Core.WebApi.Response.Guild.GuildError );
				if( unpackedItemIndex < unpackedItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw SerializationExceptions.NewMissingItem( 0 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						error = _serializer0.UnpackFrom( unpacker );
					}
					else
					{
						using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
						{
							error = _serializer0.UnpackFrom( subtreeUnpacker );
						}
					}
				}
				if( error != null )
				{
					result.Error = error;
				}
				unpackedItemIndex++;
				Elsavio.Core.WebApi.Response.Guild.Guild newGuild = default( Elsavio.Core.WebApi.Response.Guild.Guild );
				if( unpackedItemIndex < unpackedItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw SerializationExceptions.NewMissingItem( 1 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						newGuild = _serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
						{
							newGuild = _serializer1.UnpackFrom( subtreeUnpacker );
						}
					}
				}
				if( newGuild != null )
				{
					result.NewGuild = newGuild;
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
					maybeMemberName = UnpackHelpers.UnpackStringValue( unpacker, typeof( Elsavio.Core.WebApi.Response.Guild.JoinAutomaticallyResponse ), "MemberName" );
					if( maybeMemberName != null )
					{
						memberName = maybeMemberName;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					if( memberName == "NewGuild" )
					{
						Elsavio.Core.WebApi.Response.Guild.Guild newGuildMember = default( Elsavio.Core.WebApi.Response.Guild.Guild );
						if( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( i );
						}
						if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							newGuildMember = _serializer1.UnpackFrom( unpacker );
						}
						else
						{
							using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
							{
								newGuildMember = _serializer1.UnpackFrom( subtreeUnpacker );
							}
						}
						if( newGuildMember != null )
						{
							result.NewGuild = newGuildMember;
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
								errorMember = _serializer0.UnpackFrom( unpacker );
							}
							else
							{
								using( Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
								{
									errorMember = _serializer0.UnpackFrom( subtreeUnpacker );
								}
							}
							if( errorMember != null )
							{
								result.Error = errorMember;
							}
						}
						else
						{
							unpacker.Skip();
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
