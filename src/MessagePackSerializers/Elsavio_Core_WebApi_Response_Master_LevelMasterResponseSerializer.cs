/*
 * Converts a LevelMasterResponse to and from MessagePack by handing each of its four properties to
 * a serializer fetched from the SerializationContext when the instance is built. PackToCore writes
 * a four-element array in the order CharacterLevels, MasterVersion, PlayerLevels, PlayerVipLevels,
 * and the positional branch of UnpackFromCore reads those same positions back. Unpacking also
 * accepts a map keyed by property name. In either form it fills a new response and overwrites only
 * properties that receive a non-null value.
 */
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// <see cref="T:Elsavio.Core.WebApi.Response.Master.LevelMasterResponse" /> 用の MessagePack シリアライザです。
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Master_LevelMasterResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse>
	{
		
		/// <summary>
		/// The suffixes 0 to 3 follow the packed array order, so _serializer1 is the string
		/// serializer for MasterVersion at position 1.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterLevel[]> _serializer0;
		
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.PlayerLevel[]> _serializer2;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel[]> _serializer3;
		
		/// <summary>
		/// Looks up all four property serializers once so every pack and unpack call reuses them; a
		/// null schema requests the context's default serializer for each declared type.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Master_LevelMasterResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) :
				base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterLevel[]>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<string>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.PlayerLevel[]>( schema2 );
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel[]>( schema3 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse objectTree )
		{
			// The count of 4 must match the four PackTo calls below, since readers rely on it to
			// know how many positions follow.
			packer.PackArrayHeader( 4 );
			
			this._serializer0.PackTo( packer, objectTree.CharacterLevels );
			
			// MasterVersion is packed at position 1, between CharacterLevels and PlayerLevels,
			// following ordinal name order.
			this._serializer1.PackTo( packer, objectTree.MasterVersion );
			
			this._serializer2.PackTo( packer, objectTree.PlayerLevels );
			
			this._serializer3.PackTo( packer, objectTree.PlayerVipLevels );
		}
		
		/// <summary>
		/// The unpacker must already be positioned on a collection header: an array header means
		/// positional data, and any other header is treated as a map of names to values.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse result = default( global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse );
			result = new global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount = default( int );
				int iterator = default( int );
				iterator = 0;
				// With a two-element array, for example, only CharacterLevels and MasterVersion
				// are read, and PlayerLevels and PlayerVipLevels keep their constructor values.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Elsavio.Core.WebApi.Response.Master.CharacterLevel[] nullable0 = default( global::Elsavio.Core.WebApi.Response.Master.CharacterLevel[] );
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						// The reported index is the fixed array position of the element that could
						// not be read.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable5 = default( global::MsgPack.Unpacker );
							disposable5 = null;
							// A nested array or map is unpacked through a sub-reader limited to
							// that collection, which is disposed in finally once the element is
							// done.
							disposable5 = unpacker.ReadSubtree();
							try
							{
								nullable0 = this._serializer0.UnpackFrom( disposable5 );
							}
							finally
							{
								if ( disposable5 != null )
								{
									((global::System.IDisposable)( disposable5 )).Dispose();
								}
							}
						}
					}
				}
				
				// A null result is not assigned, so the property keeps whatever the constructor
				// gave it.
				if ( nullable0 != null )
				{
					result.CharacterLevels = nullable0;
				}
				
				iterator = unchecked( iterator + 1 );
				string nullable1 = default( string );
				if ( iterator < itemsCount )
				{
					// Position 1 is a string read directly by UnpackStringValue, which advances
					// the reader itself, so no Read call or missing-item check comes before it.
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse ), "System.String MasterVersion" );
				}
				
				if ( nullable1 != null )
				{
					result.MasterVersion = nullable1;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.PlayerLevel[] nullable2 = default( global::Elsavio.Core.WebApi.Response.Master.PlayerLevel[] );
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable2 = this._serializer2.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable6 = default( global::MsgPack.Unpacker );
							disposable6 = null;
							disposable6 = unpacker.ReadSubtree();
							try
							{
								nullable2 = this._serializer2.UnpackFrom( disposable6 );
							}
							finally
							{
								if ( disposable6 != null )
								{
									((global::System.IDisposable)( disposable6 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable2 != null )
				{
					result.PlayerLevels = nullable2;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel[] nullable3 = default( global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel[] );
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 3 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable3 = this._serializer3.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable7 = default( global::MsgPack.Unpacker );
							disposable7 = null;
							disposable7 = unpacker.ReadSubtree();
							try
							{
								nullable3 = this._serializer3.UnpackFrom( disposable7 );
							}
							finally
							{
								if ( disposable7 != null )
								{
									((global::System.IDisposable)( disposable7 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable3 != null )
				{
					result.PlayerVipLevels = nullable3;
				}
				
				// After this step iterator is 4, equal to the number of positions PackToCore
				// writes.
				iterator = unchecked( iterator + 1 );
			}
			else
			{
				int itemsCount1 = default( int );
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each map entry is a name followed by its value, so entries may come in any
				// order; a repeated name is applied again, and the last non-null value wins.
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string key = default( string );
					string nullable4 = default( string );
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse ), "MemberName" );
					if ( nullable4 != null )
					{
						key = nullable4;
					}
					else
					{
						// A null member name ends unpacking with an exception instead of skipping
						// the pair.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Name matching is ordinal and case-sensitive, and each branch uses the same
					// serializer as that property's array position.
					if ( key == "PlayerVipLevels" )
					{
						global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel[] nullable5 = default( global::Elsavio.Core.WebApi.Response.Master.PlayerVipLevel[] );
						if ( !unpacker.Read() )
						{
							// Here the index in the error is the ordinal i of the pair within the
							// map, not a property position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable5 = this._serializer3.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable8 = default( global::MsgPack.Unpacker );
								disposable8 = null;
								disposable8 = unpacker.ReadSubtree();
								try
								{
									nullable5 = this._serializer3.UnpackFrom( disposable8 );
								}
								finally
								{
									if ( disposable8 != null )
									{
										((global::System.IDisposable)( disposable8 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable5 != null )
						{
							result.PlayerVipLevels = nullable5;
						}
					}
					else if ( key == "PlayerLevels" )
					{
						global::Elsavio.Core.WebApi.Response.Master.PlayerLevel[] nullable6 = default( global::Elsavio.Core.WebApi.Response.Master.PlayerLevel[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable6 = this._serializer2.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable9 = default( global::MsgPack.Unpacker );
								disposable9 = null;
								disposable9 = unpacker.ReadSubtree();
								try
								{
									nullable6 = this._serializer2.UnpackFrom( disposable9 );
								}
								finally
								{
									if ( disposable9 != null )
									{
										((global::System.IDisposable)( disposable9 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable6 != null )
						{
							result.PlayerLevels = nullable6;
						}
					}
					else if ( key == "MasterVersion" )
					{
						string nullable7 = default( string );
						nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Master.LevelMasterResponse ), "System.String MasterVersion" );
						if ( nullable7 != null )
						{
							result.MasterVersion = nullable7;
						}
					}
					else if ( key == "CharacterLevels" )
					{
						global::Elsavio.Core.WebApi.Response.Master.CharacterLevel[] nullable8 = default( global::Elsavio.Core.WebApi.Response.Master.CharacterLevel[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable8 = this._serializer0.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable10 = default( global::MsgPack.Unpacker );
								disposable10 = null;
								disposable10 = unpacker.ReadSubtree();
								try
								{
									nullable8 = this._serializer0.UnpackFrom( disposable10 );
								}
								finally
								{
									if ( disposable10 != null )
									{
										((global::System.IDisposable)( disposable10 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable8 != null )
						{
							result.CharacterLevels = nullable8;
						}
					}
					else
					{
						// The whole value of an unknown name is skipped, so the remaining pairs
						// are still read from the right place.
						unpacker.Skip();
					}
				}
			}
			
			// The result is the instance created at the start and is never null.
			return result;
		}

		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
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

#pragma warning restore 1591
