/*
 * Converts a CpuBattleStoryMessage to and from MessagePack, writing it as a fixed 21-element array
 * and reading it back from either that array layout or a map keyed by property name. The
 * constructor fetches one element serializer per distinct property type from the
 * SerializationContext and stores it in a field. PackToCore and the array branch of UnpackFromCore
 * then share those fields, with the same position-to-property order in both. When reading, a
 * property is assigned only when the decoded value is non-null, so absent, short or nil entries
 * leave the values the parameterless constructor set. The map branch accepts keys in any order and
 * skips unknown ones.
 */
namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage"/>.
	/// </summary>
	/// <remarks>
	///		You must not use this class directly from your code.
	/// </remarks>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Performance", "CA1812", Justification = "Dynamically instantiated by SerializationContext." )]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Battle_CpuBattleStoryMessageSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage>
	{
		
		/// <summary>
		/// Element serializers are resolved once in the constructor and reused for every call, so
		/// packing and unpacking never look them up per message; each field serves every property
		/// of its type, and the numbering follows the order in which a type first appears in the
		/// packed layout.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType?> _serializer0;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType?> _serializer1;
		
		/// <summary>
		/// Shared by four properties in PackToCore: BgmSoundID, EnemyCharacterID, OwnCharacterID
		/// and SESoundID. UnpackFromCore does not use it; it reads those values through
		/// UnpackHelpers.UnpackNullableUInt32Value instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint?> _serializer2;
		
		/// <summary>
		/// Packs both CharacterNameTextKey and TextKey; on the reading side both strings go through
		/// UnpackHelpers.UnpackStringValue rather than this field.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer3;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryEffectType?> _serializer4;
		
		/// <summary>
		/// This field and the three after it (animation, emotion, move) each serve an Enemy/Own
		/// pair of properties, and the shake serializer in _serializer9 does the same, so a change
		/// to one type affects both sides of the pair.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect?> _serializer5;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Character.CharacterAnimation?> _serializer6;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType?> _serializer7;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType?> _serializer8;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType?> _serializer9;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryLayoutType?> _serializer10;
		
		/// <summary>
		/// Used only when packing the non-nullable No property; unpacking reads No as a nullable
		/// byte through UnpackHelpers so a nil entry can be recognised and ignored.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer11;
		
		/// <summary>
		/// Requests every element serializer from the context up front, so a type the context
		/// cannot serialize fails here at construction time rather than partway through a message.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Battle_CpuBattleStoryMessageSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// The schema passed to GetSerializer is null for every element, so each element is
			// handled by the context's default serializer for its static type with no polymorphic
			// type information attached.
			var schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer0 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType? >( schema0 );
			var schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer1 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.StoryBgmPlayType? >( schema1 );
			var schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer2 = context.GetSerializer< uint? >( schema2 );
			var schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema3 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer3 = context.GetSerializer< string >( schema3 );
			var schema4 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema4 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer4 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.StoryEffectType? >( schema4 );
			var schema5 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema5 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer5 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? >( schema5 );
			var schema6 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema6 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer6 = context.GetSerializer< global::Elsavio.Core.Game.Character.CharacterAnimation? >( schema6 );
			var schema7 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema7 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer7 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? >( schema7 );
			var schema8 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema8 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer8 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? >( schema8 );
			var schema9 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema9 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer9 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? >( schema9 );
			var schema10 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema10 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer10 = context.GetSerializer< global::Elsavio.Core.Game.GameStory.StoryLayoutType? >( schema10 );
			var schema11 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema11 = (null as global::MsgPack.Serialization.PolymorphismSchema);
			this._serializer11 = context.GetSerializer< byte >( schema11 );
		}
		
		/// <summary>
		/// Writes the message as a positional array; the position of each property here is the
		/// contract the array branch of UnpackFromCore reads back, so reordering, inserting or
		/// removing a line must be mirrored there along with the header count.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage objectTree )
		{
			// The count must equal the number of PackTo calls below; a mismatch would leave
			// readers expecting more or fewer items than are written.
			packer.PackArrayHeader( 21 );
			// Properties are written in alphabetical order of their names, which fixes their
			// indices: AutoMode is 0, No is 12 and TextKey is 20.
			this._serializer0.PackTo( packer, objectTree.AutoMode );
			this._serializer1.PackTo( packer, objectTree.BgmPlayType );
			// Nullable properties are passed to nullable-typed serializers, so a property without
			// a value is written through that serializer rather than being dropped, and the array
			// keeps all 21 slots.
			this._serializer2.PackTo( packer, objectTree.BgmSoundID );
			this._serializer3.PackTo( packer, objectTree.CharacterNameTextKey );
			this._serializer4.PackTo( packer, objectTree.EffectType );
			this._serializer5.PackTo( packer, objectTree.EnemyAdditionalCharacterAnimationEffect );
			this._serializer6.PackTo( packer, objectTree.EnemyCharacterAnimationType );
			this._serializer7.PackTo( packer, objectTree.EnemyCharacterEmotionType );
			// Position 8; the same uint? serializer that wrote BgmSoundID at position 2 is reused
			// here.
			this._serializer2.PackTo( packer, objectTree.EnemyCharacterID );
			this._serializer8.PackTo( packer, objectTree.EnemyCharacterMoveType );
			this._serializer9.PackTo( packer, objectTree.EnemyCharacterShakeType );
			this._serializer10.PackTo( packer, objectTree.LayoutType );
			// Position 12, the only non-nullable property in the layout, so it always carries a
			// concrete byte value.
			this._serializer11.PackTo( packer, objectTree.No );
			// Positions 13 through 18 repeat the Enemy sequence of positions 5 through 10 for the
			// Own side, using the same serializers in the same order.
			this._serializer5.PackTo( packer, objectTree.OwnAdditionalCharacterAnimationEffect );
			this._serializer6.PackTo( packer, objectTree.OwnCharacterAnimationType );
			this._serializer7.PackTo( packer, objectTree.OwnCharacterEmotionType );
			this._serializer2.PackTo( packer, objectTree.OwnCharacterID );
			this._serializer8.PackTo( packer, objectTree.OwnCharacterMoveType );
			this._serializer9.PackTo( packer, objectTree.OwnCharacterShakeType );
			// Position 19; the fourth use of the shared uint? serializer.
			this._serializer2.PackTo( packer, objectTree.SESoundID );
			// Position 20, the last slot; the header above must stay at 21 while this is the final
			// write.
			this._serializer3.PackTo( packer, objectTree.TextKey );
		}
		
		/// <summary>
		/// Starts from a freshly constructed message and overwrites only the properties for which
		/// the stream supplies a non-null value. A stream positioned on an array header is read by
		/// position; any other header is treated as a map and read by member name.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			var result = default( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage );
			// Properties that are never assigned below keep whatever this constructor gives them,
			// which is what a caller sees for missing entries or for entries sent as nil.
			result = new global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage();
			// An array header means the positional layout written by PackToCore; otherwise the
			// code falls through to the name-keyed map branch.
			if( unpacker.IsArrayHeader )
			{
				int i = default( int );
				i = 0;
				int unpackerItemsCount = default( int );
				// The declared element count bounds which positions are read; i tracks the current
				// position and is advanced after every slot, whether or not that slot was present.
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				var nullable0 = default( global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType? );
				nullable0 = default( global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType? );
				// This guard is what lets a shorter array be accepted: with a count of 13,
				// positions 0 to 12 are read, i reaches 13, and AutoMode through No are filled
				// while every Own property, SESoundID and TextKey keep their defaults.
				if( i < unpackerItemsCount )
				{
					// The header promised this item, so a failed read means the stream ended
					// early; the exception names position 0.
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					// Scalar values are decoded straight from the current reader; an array or map
					// is handed over through a subtree reader instead, so the element serializer
					// cannot read past the end of that one collection.
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker0 = default( global::MsgPack.Unpacker );
						subtreeUnpacker0 = null;
						// ReadSubtree yields a reader scoped to the collection at the current
						// position, leaving the outer reader to continue with the next sibling
						// once the subtree is finished.
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try
						{
							nullable0 = this._serializer0.UnpackFrom( subtreeUnpacker0 );
						}
						finally
						{
							// Disposal runs in finally so the subtree reader is released even when
							// the element serializer throws.
							if( subtreeUnpacker0 != null )
							{
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				// A null result, from nil or from a slot beyond the array's count, is not written,
				// so the constructor's AutoMode survives rather than being replaced with null.
				if( nullable0 != null )
				{
					result.AutoMode = nullable0;
				}
				// Incremented unconditionally so each later guard compares the correct position:
				// after this line i is 1, the BgmPlayType slot.
				i++;
				var nullable1 = default( global::Elsavio.Core.Game.GameStory.StoryBgmPlayType? );
				nullable1 = default( global::Elsavio.Core.Game.GameStory.StoryBgmPlayType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable1 = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker1 = default( global::MsgPack.Unpacker );
						subtreeUnpacker1 = null;
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							nullable1 = this._serializer1.UnpackFrom( subtreeUnpacker1 );
						}
						finally
						{
							if( subtreeUnpacker1 != null )
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				if( nullable1 != null )
				{
					result.BgmPlayType = nullable1;
				}
				i++;
				var nullable2 = default( uint? );
				nullable2 = default( uint? );
				if( i < unpackerItemsCount )
				{
					// No Read call comes first here: the helper is handed the unpacker itself and
					// takes the next item, and the member description string is the one it is
					// given for this property.
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] BgmSoundID" );
				}
				if( nullable2 != null )
				{
					// BgmSoundID is assigned only when the helper returned a value, following the
					// same rule as the enum slots.
					result.BgmSoundID = nullable2;
				}
				i++;
				var string0 = default( string );
				string0 = null;
				if( i < unpackerItemsCount )
				{
					// Position 3; strings follow the helper pattern as well, so this slot needs
					// neither a separate Read nor a subtree branch.
					string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.String CharacterNameTextKey" );
				}
				// A nil string leaves CharacterNameTextKey as the constructor set it instead of
				// overwriting it with null.
				if( string0 != null )
				{
					result.CharacterNameTextKey = string0;
				}
				i++;
				var nullable3 = default( global::Elsavio.Core.Game.GameStory.StoryEffectType? );
				nullable3 = default( global::Elsavio.Core.Game.GameStory.StoryEffectType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						// The position reported here is 4, matching EffectType's slot in
						// PackToCore; each slot's exception carries its own fixed index.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 4 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable3 = this._serializer4.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker2 = default( global::MsgPack.Unpacker );
						subtreeUnpacker2 = null;
						subtreeUnpacker2 = unpacker.ReadSubtree();
						try
						{
							nullable3 = this._serializer4.UnpackFrom( subtreeUnpacker2 );
						}
						finally
						{
							if( subtreeUnpacker2 != null )
							{
								subtreeUnpacker2.Dispose();
							}
						}
					}
				}
				if( nullable3 != null )
				{
					result.EffectType = nullable3;
				}
				i++;
				var nullable4 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
				nullable4 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 5 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						// Reads position 5 with _serializer5; position 13 further down uses the
						// same field for the Own side.
						nullable4 = this._serializer5.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker3 = default( global::MsgPack.Unpacker );
						subtreeUnpacker3 = null;
						subtreeUnpacker3 = unpacker.ReadSubtree();
						try
						{
							nullable4 = this._serializer5.UnpackFrom( subtreeUnpacker3 );
						}
						finally
						{
							if( subtreeUnpacker3 != null )
							{
								subtreeUnpacker3.Dispose();
							}
						}
					}
				}
				if( nullable4 != null )
				{
					result.EnemyAdditionalCharacterAnimationEffect = nullable4;
				}
				i++;
				var nullable5 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
				nullable5 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 6 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable5 = this._serializer6.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker4 = default( global::MsgPack.Unpacker );
						subtreeUnpacker4 = null;
						subtreeUnpacker4 = unpacker.ReadSubtree();
						try
						{
							nullable5 = this._serializer6.UnpackFrom( subtreeUnpacker4 );
						}
						finally
						{
							if( subtreeUnpacker4 != null )
							{
								subtreeUnpacker4.Dispose();
							}
						}
					}
				}
				if( nullable5 != null )
				{
					result.EnemyCharacterAnimationType = nullable5;
				}
				i++;
				var nullable6 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
				nullable6 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 7 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable6 = this._serializer7.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker5 = default( global::MsgPack.Unpacker );
						subtreeUnpacker5 = null;
						subtreeUnpacker5 = unpacker.ReadSubtree();
						try
						{
							nullable6 = this._serializer7.UnpackFrom( subtreeUnpacker5 );
						}
						finally
						{
							if( subtreeUnpacker5 != null )
							{
								subtreeUnpacker5.Dispose();
							}
						}
					}
				}
				if( nullable6 != null )
				{
					result.EnemyCharacterEmotionType = nullable6;
				}
				i++;
				var nullable7 = default( uint? );
				nullable7 = default( uint? );
				if( i < unpackerItemsCount )
				{
					// Position 8 goes through the uint helper, which is why the next enum slot
					// reports index 9 and there is no handling for index 8 between them.
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] EnemyCharacterID" );
				}
				if( nullable7 != null )
				{
					result.EnemyCharacterID = nullable7;
				}
				i++;
				var nullable8 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
				nullable8 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						// Index 9 identifies EnemyCharacterMoveType; the indices stay aligned with
						// the packed order because i moved past the helper-read slot above.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 9 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable8 = this._serializer8.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker6 = default( global::MsgPack.Unpacker );
						subtreeUnpacker6 = null;
						subtreeUnpacker6 = unpacker.ReadSubtree();
						try
						{
							nullable8 = this._serializer8.UnpackFrom( subtreeUnpacker6 );
						}
						finally
						{
							if( subtreeUnpacker6 != null )
							{
								subtreeUnpacker6.Dispose();
							}
						}
					}
				}
				if( nullable8 != null )
				{
					result.EnemyCharacterMoveType = nullable8;
				}
				i++;
				var nullable9 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
				nullable9 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 10 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable9 = this._serializer9.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker7 = default( global::MsgPack.Unpacker );
						subtreeUnpacker7 = null;
						subtreeUnpacker7 = unpacker.ReadSubtree();
						try
						{
							nullable9 = this._serializer9.UnpackFrom( subtreeUnpacker7 );
						}
						finally
						{
							if( subtreeUnpacker7 != null )
							{
								subtreeUnpacker7.Dispose();
							}
						}
					}
				}
				if( nullable9 != null )
				{
					result.EnemyCharacterShakeType = nullable9;
				}
				i++;
				var nullable10 = default( global::Elsavio.Core.Game.GameStory.StoryLayoutType? );
				nullable10 = default( global::Elsavio.Core.Game.GameStory.StoryLayoutType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 11 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable10 = this._serializer10.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker8 = default( global::MsgPack.Unpacker );
						subtreeUnpacker8 = null;
						subtreeUnpacker8 = unpacker.ReadSubtree();
						try
						{
							nullable10 = this._serializer10.UnpackFrom( subtreeUnpacker8 );
						}
						finally
						{
							if( subtreeUnpacker8 != null )
							{
								subtreeUnpacker8.Dispose();
							}
						}
					}
				}
				if( nullable10 != null )
				{
					result.LayoutType = nullable10;
				}
				i++;
				var nullable11 = default( byte? );
				nullable11 = default( byte? );
				if( i < unpackerItemsCount )
				{
					// Position 12. No is read as byte? even though the property is a plain byte,
					// so that nil can be told apart from a real 0 and ignored.
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "Byte No" );
				}
				if( nullable11 != null )
				{
					// Only a present value is unwrapped, so a nil or missing No keeps the
					// constructor's value rather than becoming 0 through a default conversion.
					result.No = nullable11.Value;
				}
				i++;
				var nullable12 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
				nullable12 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 13 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						// Position 13 begins the Own block and reuses the serializers from the
						// Enemy block, in the same order as positions 5 to 10.
						nullable12 = this._serializer5.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker9 = default( global::MsgPack.Unpacker );
						subtreeUnpacker9 = null;
						subtreeUnpacker9 = unpacker.ReadSubtree();
						try
						{
							nullable12 = this._serializer5.UnpackFrom( subtreeUnpacker9 );
						}
						finally
						{
							if( subtreeUnpacker9 != null )
							{
								subtreeUnpacker9.Dispose();
							}
						}
					}
				}
				if( nullable12 != null )
				{
					result.OwnAdditionalCharacterAnimationEffect = nullable12;
				}
				i++;
				var nullable13 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
				nullable13 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 14 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable13 = this._serializer6.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker10 = default( global::MsgPack.Unpacker );
						subtreeUnpacker10 = null;
						subtreeUnpacker10 = unpacker.ReadSubtree();
						try
						{
							nullable13 = this._serializer6.UnpackFrom( subtreeUnpacker10 );
						}
						finally
						{
							if( subtreeUnpacker10 != null )
							{
								subtreeUnpacker10.Dispose();
							}
						}
					}
				}
				if( nullable13 != null )
				{
					result.OwnCharacterAnimationType = nullable13;
				}
				i++;
				var nullable14 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
				nullable14 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 15 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable14 = this._serializer7.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker11 = default( global::MsgPack.Unpacker );
						subtreeUnpacker11 = null;
						subtreeUnpacker11 = unpacker.ReadSubtree();
						try
						{
							nullable14 = this._serializer7.UnpackFrom( subtreeUnpacker11 );
						}
						finally
						{
							if( subtreeUnpacker11 != null )
							{
								subtreeUnpacker11.Dispose();
							}
						}
					}
				}
				if( nullable14 != null )
				{
					result.OwnCharacterEmotionType = nullable14;
				}
				i++;
				var nullable15 = default( uint? );
				nullable15 = default( uint? );
				if( i < unpackerItemsCount )
				{
					// Position 16, the Own counterpart of EnemyCharacterID at position 8; it also
					// goes through the helper, so the next enum slot reports index 17.
					nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] OwnCharacterID" );
				}
				if( nullable15 != null )
				{
					result.OwnCharacterID = nullable15;
				}
				i++;
				var nullable16 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
				nullable16 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 17 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable16 = this._serializer8.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker12 = default( global::MsgPack.Unpacker );
						subtreeUnpacker12 = null;
						subtreeUnpacker12 = unpacker.ReadSubtree();
						try
						{
							nullable16 = this._serializer8.UnpackFrom( subtreeUnpacker12 );
						}
						finally
						{
							if( subtreeUnpacker12 != null )
							{
								subtreeUnpacker12.Dispose();
							}
						}
					}
				}
				if( nullable16 != null )
				{
					result.OwnCharacterMoveType = nullable16;
				}
				i++;
				var nullable17 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
				nullable17 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
				if( i < unpackerItemsCount )
				{
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 18 );
					}
					if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable17 = this._serializer9.UnpackFrom( unpacker );
					}
					else
					{
						var subtreeUnpacker13 = default( global::MsgPack.Unpacker );
						subtreeUnpacker13 = null;
						subtreeUnpacker13 = unpacker.ReadSubtree();
						try
						{
							nullable17 = this._serializer9.UnpackFrom( subtreeUnpacker13 );
						}
						finally
						{
							if( subtreeUnpacker13 != null )
							{
								subtreeUnpacker13.Dispose();
							}
						}
					}
				}
				if( nullable17 != null )
				{
					result.OwnCharacterShakeType = nullable17;
				}
				i++;
				var nullable18 = default( uint? );
				nullable18 = default( uint? );
				if( i < unpackerItemsCount )
				{
					nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] SESoundID" );
				}
				if( nullable18 != null )
				{
					result.SESoundID = nullable18;
				}
				i++;
				var string1 = default( string );
				string1 = null;
				if( i < unpackerItemsCount )
				{
					// Position 20, the last slot PackToCore writes.
					string1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.String TextKey" );
				}
				if( string1 != null )
				{
					result.TextKey = string1;
				}
				// After this, i is 21. Only positions 0 through 20 are looked at here; the method
				// returns without reading any further elements the header may have declared.
				i++;
			}
			else
			{
				// Any non-array header is taken as a map whose keys are property names. This
				// branch does not depend on key order, so it can read maps produced by other
				// writers.
				int itemsCount = default( int );
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each iteration consumes one key and then exactly one value, through a named case
				// or through Skip, keeping the reader aligned on the next key.
				for( int i = 0; i < itemsCount; i++ )
				{
					var key = default( string );
					key = null;
					var nullable19 = default( string );
					// The key is read with the same string helper as string property values, and
					// "MemberName" is the description it receives for this read.
					nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "MemberName" );
					if( nullable19 != null )
					{
						key = nullable19;
					}
					else
					{
						// A nil key cannot be matched to any property, so the whole unpack fails
						// instead of guessing which property the value belongs to.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Each case assigns its property directly, so when a key appears twice the
					// later non-null value wins. A key that never appears leaves its property at
					// the constructor default.
					switch( key )
					{
						// Cases are matched by exact, case-sensitive property name; a differently
						// cased key falls to the default branch and is skipped.
						case "TextKey":
						{
							var string2 = default( string );
							string2 = null;
							string2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.String TextKey" );
							if( string2 != null )
							{
								result.TextKey = string2;
							}
							break;
						}
						case "SESoundID":
						{
							var nullable20 = default( uint? );
							nullable20 = default( uint? );
							nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] SESoundID" );
							if( nullable20 != null )
							{
								result.SESoundID = nullable20;
							}
							break;
						}
						case "OwnCharacterShakeType":
						{
							var nullable21 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
							nullable21 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
							if( !unpacker.Read() )
							{
								// Unlike the array branch, the reported index is i, the position
								// of this entry within the map, not the property's fixed slot from
								// PackToCore.
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							// Map values get the same scalar versus subtree handling as array
							// elements, so a nested collection value cannot pull later map entries
							// into the element serializer.
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable21 = this._serializer9.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker14 = default( global::MsgPack.Unpacker );
								subtreeUnpacker14 = null;
								subtreeUnpacker14 = unpacker.ReadSubtree();
								try
								{
									nullable21 = this._serializer9.UnpackFrom( subtreeUnpacker14 );
								}
								finally
								{
									if( subtreeUnpacker14 != null )
									{
										subtreeUnpacker14.Dispose();
									}
								}
							}
							if( nullable21 != null )
							{
								result.OwnCharacterShakeType = nullable21;
							}
							break;
						}
						case "OwnCharacterMoveType":
						{
							var nullable22 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
							nullable22 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable22 = this._serializer8.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker15 = default( global::MsgPack.Unpacker );
								subtreeUnpacker15 = null;
								subtreeUnpacker15 = unpacker.ReadSubtree();
								try
								{
									nullable22 = this._serializer8.UnpackFrom( subtreeUnpacker15 );
								}
								finally
								{
									if( subtreeUnpacker15 != null )
									{
										subtreeUnpacker15.Dispose();
									}
								}
							}
							if( nullable22 != null )
							{
								result.OwnCharacterMoveType = nullable22;
							}
							break;
						}
						case "OwnCharacterID":
						{
							var nullable23 = default( uint? );
							nullable23 = default( uint? );
							nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] OwnCharacterID" );
							if( nullable23 != null )
							{
								result.OwnCharacterID = nullable23;
							}
							break;
						}
						case "OwnCharacterEmotionType":
						{
							var nullable24 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
							nullable24 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable24 = this._serializer7.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker16 = default( global::MsgPack.Unpacker );
								subtreeUnpacker16 = null;
								subtreeUnpacker16 = unpacker.ReadSubtree();
								try
								{
									nullable24 = this._serializer7.UnpackFrom( subtreeUnpacker16 );
								}
								finally
								{
									if( subtreeUnpacker16 != null )
									{
										subtreeUnpacker16.Dispose();
									}
								}
							}
							if( nullable24 != null )
							{
								result.OwnCharacterEmotionType = nullable24;
							}
							break;
						}
						case "OwnCharacterAnimationType":
						{
							var nullable25 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
							nullable25 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable25 = this._serializer6.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker17 = default( global::MsgPack.Unpacker );
								subtreeUnpacker17 = null;
								subtreeUnpacker17 = unpacker.ReadSubtree();
								try
								{
									nullable25 = this._serializer6.UnpackFrom( subtreeUnpacker17 );
								}
								finally
								{
									if( subtreeUnpacker17 != null )
									{
										subtreeUnpacker17.Dispose();
									}
								}
							}
							if( nullable25 != null )
							{
								result.OwnCharacterAnimationType = nullable25;
							}
							break;
						}
						case "OwnAdditionalCharacterAnimationEffect":
						{
							var nullable26 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
							nullable26 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable26 = this._serializer5.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker18 = default( global::MsgPack.Unpacker );
								subtreeUnpacker18 = null;
								subtreeUnpacker18 = unpacker.ReadSubtree();
								try
								{
									nullable26 = this._serializer5.UnpackFrom( subtreeUnpacker18 );
								}
								finally
								{
									if( subtreeUnpacker18 != null )
									{
										subtreeUnpacker18.Dispose();
									}
								}
							}
							if( nullable26 != null )
							{
								result.OwnAdditionalCharacterAnimationEffect = nullable26;
							}
							break;
						}
						// Example: for the map {"No": 3, "Extra": true}, this case sets No to 3
						// and the unknown "Extra" entry is skipped by the default branch, leaving
						// every other property at its default.
						case "No":
						{
							var nullable27 = default( byte? );
							nullable27 = default( byte? );
							nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "Byte No" );
							if( nullable27 != null )
							{
								// As in the array branch, only a present byte is unwrapped, and a
								// nil value leaves No untouched.
								result.No = nullable27.Value;
							}
							break;
						}
						case "LayoutType":
						{
							var nullable28 = default( global::Elsavio.Core.Game.GameStory.StoryLayoutType? );
							nullable28 = default( global::Elsavio.Core.Game.GameStory.StoryLayoutType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable28 = this._serializer10.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker19 = default( global::MsgPack.Unpacker );
								subtreeUnpacker19 = null;
								subtreeUnpacker19 = unpacker.ReadSubtree();
								try
								{
									nullable28 = this._serializer10.UnpackFrom( subtreeUnpacker19 );
								}
								finally
								{
									if( subtreeUnpacker19 != null )
									{
										subtreeUnpacker19.Dispose();
									}
								}
							}
							if( nullable28 != null )
							{
								result.LayoutType = nullable28;
							}
							break;
						}
						case "EnemyCharacterShakeType":
						{
							var nullable29 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
							nullable29 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable29 = this._serializer9.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker20 = default( global::MsgPack.Unpacker );
								subtreeUnpacker20 = null;
								subtreeUnpacker20 = unpacker.ReadSubtree();
								try
								{
									nullable29 = this._serializer9.UnpackFrom( subtreeUnpacker20 );
								}
								finally
								{
									if( subtreeUnpacker20 != null )
									{
										subtreeUnpacker20.Dispose();
									}
								}
							}
							if( nullable29 != null )
							{
								result.EnemyCharacterShakeType = nullable29;
							}
							break;
						}
						case "EnemyCharacterMoveType":
						{
							var nullable30 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
							nullable30 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable30 = this._serializer8.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker21 = default( global::MsgPack.Unpacker );
								subtreeUnpacker21 = null;
								subtreeUnpacker21 = unpacker.ReadSubtree();
								try
								{
									nullable30 = this._serializer8.UnpackFrom( subtreeUnpacker21 );
								}
								finally
								{
									if( subtreeUnpacker21 != null )
									{
										subtreeUnpacker21.Dispose();
									}
								}
							}
							if( nullable30 != null )
							{
								result.EnemyCharacterMoveType = nullable30;
							}
							break;
						}
						case "EnemyCharacterID":
						{
							var nullable31 = default( uint? );
							nullable31 = default( uint? );
							nullable31 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] EnemyCharacterID" );
							if( nullable31 != null )
							{
								result.EnemyCharacterID = nullable31;
							}
							break;
						}
						case "EnemyCharacterEmotionType":
						{
							var nullable32 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
							nullable32 = default( global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable32 = this._serializer7.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker22 = default( global::MsgPack.Unpacker );
								subtreeUnpacker22 = null;
								subtreeUnpacker22 = unpacker.ReadSubtree();
								try
								{
									nullable32 = this._serializer7.UnpackFrom( subtreeUnpacker22 );
								}
								finally
								{
									if( subtreeUnpacker22 != null )
									{
										subtreeUnpacker22.Dispose();
									}
								}
							}
							if( nullable32 != null )
							{
								result.EnemyCharacterEmotionType = nullable32;
							}
							break;
						}
						case "EnemyCharacterAnimationType":
						{
							var nullable33 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
							nullable33 = default( global::Elsavio.Core.Game.Character.CharacterAnimation? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable33 = this._serializer6.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker23 = default( global::MsgPack.Unpacker );
								subtreeUnpacker23 = null;
								subtreeUnpacker23 = unpacker.ReadSubtree();
								try
								{
									nullable33 = this._serializer6.UnpackFrom( subtreeUnpacker23 );
								}
								finally
								{
									if( subtreeUnpacker23 != null )
									{
										subtreeUnpacker23.Dispose();
									}
								}
							}
							if( nullable33 != null )
							{
								result.EnemyCharacterAnimationType = nullable33;
							}
							break;
						}
						case "EnemyAdditionalCharacterAnimationEffect":
						{
							var nullable34 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
							nullable34 = default( global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable34 = this._serializer5.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker24 = default( global::MsgPack.Unpacker );
								subtreeUnpacker24 = null;
								subtreeUnpacker24 = unpacker.ReadSubtree();
								try
								{
									nullable34 = this._serializer5.UnpackFrom( subtreeUnpacker24 );
								}
								finally
								{
									if( subtreeUnpacker24 != null )
									{
										subtreeUnpacker24.Dispose();
									}
								}
							}
							if( nullable34 != null )
							{
								result.EnemyAdditionalCharacterAnimationEffect = nullable34;
							}
							break;
						}
						case "EffectType":
						{
							var nullable35 = default( global::Elsavio.Core.Game.GameStory.StoryEffectType? );
							nullable35 = default( global::Elsavio.Core.Game.GameStory.StoryEffectType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable35 = this._serializer4.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker25 = default( global::MsgPack.Unpacker );
								subtreeUnpacker25 = null;
								subtreeUnpacker25 = unpacker.ReadSubtree();
								try
								{
									nullable35 = this._serializer4.UnpackFrom( subtreeUnpacker25 );
								}
								finally
								{
									if( subtreeUnpacker25 != null )
									{
										subtreeUnpacker25.Dispose();
									}
								}
							}
							if( nullable35 != null )
							{
								result.EffectType = nullable35;
							}
							break;
						}
						case "CharacterNameTextKey":
						{
							var string3 = default( string );
							string3 = null;
							string3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.String CharacterNameTextKey" );
							if( string3 != null )
							{
								result.CharacterNameTextKey = string3;
							}
							break;
						}
						case "BgmSoundID":
						{
							var nullable36 = default( uint? );
							nullable36 = default( uint? );
							nullable36 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage ), "System.Nullable`1[System.UInt32] BgmSoundID" );
							if( nullable36 != null )
							{
								result.BgmSoundID = nullable36;
							}
							break;
						}
						case "BgmPlayType":
						{
							var nullable37 = default( global::Elsavio.Core.Game.GameStory.StoryBgmPlayType? );
							nullable37 = default( global::Elsavio.Core.Game.GameStory.StoryBgmPlayType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable37 = this._serializer1.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker26 = default( global::MsgPack.Unpacker );
								subtreeUnpacker26 = null;
								subtreeUnpacker26 = unpacker.ReadSubtree();
								try
								{
									nullable37 = this._serializer1.UnpackFrom( subtreeUnpacker26 );
								}
								finally
								{
									if( subtreeUnpacker26 != null )
									{
										subtreeUnpacker26.Dispose();
									}
								}
							}
							if( nullable37 != null )
							{
								result.BgmPlayType = nullable37;
							}
							break;
						}
						case "AutoMode":
						{
							var nullable38 = default( global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType? );
							nullable38 = default( global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType? );
							if( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable38 = this._serializer0.UnpackFrom( unpacker );
							}
							else
							{
								var subtreeUnpacker27 = default( global::MsgPack.Unpacker );
								subtreeUnpacker27 = null;
								subtreeUnpacker27 = unpacker.ReadSubtree();
								try
								{
									nullable38 = this._serializer0.UnpackFrom( subtreeUnpacker27 );
								}
								finally
								{
									if( subtreeUnpacker27 != null )
									{
										subtreeUnpacker27.Dispose();
									}
								}
							}
							if( nullable38 != null )
							{
								result.AutoMode = nullable38;
							}
							break;
						}
						default:
						{
							// Unrecognised keys have their value consumed and discarded, so the
							// loop stays aligned on the next key instead of treating the value as
							// one.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			// The same instance is returned from both branches, holding defaults for whatever the
			// stream did not supply.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue if condition is true and whenFalse otherwise; because these are
		/// ordinary parameters, both values are evaluated by the caller before the choice is made.
		/// </summary>
		private static T __Conditional< T >( bool condition, T whenTrue, T whenFalse )
		{
			if( condition )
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
