using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;
using Elsavio.Core.WebApi.Response.Master;
namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///    MessagePack Serializer implementation for Elsavio.Core.WebApi.Response.Master.GameStoryMessage.
	/// </summary>
	/// <remarks>
	///    This class is intended to be used by the pre-build serializer generation tool internally. You probably do not need to use this type directly.
	/// </remarks>
	[DebuggerNonUserCode]
	[GeneratedCode( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	public class Elsavio_Core_WebApi_Response_Master_GameStoryMessageSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage>
	{
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType>> _serializer0;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType>> _serializer1;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer2;
		global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer3;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType>> _serializer4;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect>> _serializer5;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation>> _serializer6;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType>> _serializer7;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType>> _serializer8;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType>> _serializer9;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryLayoutType>> _serializer10;
		global::MsgPack.Serialization.MessagePackSerializer<global::System.Byte> _serializer11;
		global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::System.Byte>> _serializer12;
		
		public Elsavio_Core_WebApi_Response_Master_GameStoryMessageSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			PolymorphismSchema schema0 = default( PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType>>( schema0 );
			PolymorphismSchema schema1 = default( PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType>>( schema1 );
			PolymorphismSchema schema2 = default( PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<System.Nullable<uint>>( schema2 );
			PolymorphismSchema schema3 = default( PolymorphismSchema );
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::System.String>( schema3 );
			PolymorphismSchema schema4 = default( PolymorphismSchema );
			schema4 = null;
			this._serializer4 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType>>( schema4 );
			PolymorphismSchema schema5 = default( PolymorphismSchema );
			schema5 = null;
			this._serializer5 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect>>( schema5 );
			PolymorphismSchema schema6 = default( PolymorphismSchema );
			schema6 = null;
			this._serializer6 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation>>( schema6 );
			PolymorphismSchema schema7 = default( PolymorphismSchema );
			schema7 = null;
			this._serializer7 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType>>( schema7 );
			PolymorphismSchema schema8 = default( PolymorphismSchema );
			schema8 = null;
			this._serializer8 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType>>( schema8 );
			PolymorphismSchema schema9 = default( PolymorphismSchema );
			schema9 = null;
			this._serializer9 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType>>( schema9 );
			PolymorphismSchema schema10 = default( PolymorphismSchema );
			schema10 = null;
			this._serializer10 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.GameStory.StoryLayoutType>>( schema10 );
			PolymorphismSchema schema11 = default( PolymorphismSchema );
			schema11 = null;
			this._serializer11 = context.GetSerializer<global::System.Byte>( schema11 );
			PolymorphismSchema schema12 = default( PolymorphismSchema );
			schema12 = null;
			this._serializer12 = context.GetSerializer<System.Nullable<global::System.Byte>>( schema12 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage objectTree )
		{
			packer.PackArrayHeader( 24 );
			this._serializer0.PackTo( packer, objectTree.AutoMode );
			this._serializer1.PackTo( packer, objectTree.BgmPlayType );
			this._serializer2.PackTo( packer, objectTree.BgmSoundID );
			this._serializer3.PackTo( packer, objectTree.CharacterNameTextKey );
			this._serializer4.PackTo( packer, objectTree.EffectType );
			this._serializer5.PackTo( packer, objectTree.EnemyAdditionalCharacterAnimationEffect );
			this._serializer6.PackTo( packer, objectTree.EnemyCharacterAnimationType );
			this._serializer7.PackTo( packer, objectTree.EnemyCharacterEmotionType );
			this._serializer2.PackTo( packer, objectTree.EnemyCharacterID );
			this._serializer8.PackTo( packer, objectTree.EnemyCharacterMoveType );
			this._serializer9.PackTo( packer, objectTree.EnemyCharacterShakeType );
			this._serializer2.PackTo( packer, objectTree.FieldID );
			this._serializer2.PackTo( packer, objectTree.ImageID );
			this._serializer10.PackTo( packer, objectTree.LayoutType );
			this._serializer11.PackTo( packer, objectTree.No );
			this._serializer5.PackTo( packer, objectTree.OwnAdditionalCharacterAnimationEffect );
			this._serializer6.PackTo( packer, objectTree.OwnCharacterAnimationType );
			this._serializer7.PackTo( packer, objectTree.OwnCharacterEmotionType );
			this._serializer2.PackTo( packer, objectTree.OwnCharacterID );
			this._serializer8.PackTo( packer, objectTree.OwnCharacterMoveType );
			this._serializer9.PackTo( packer, objectTree.OwnCharacterShakeType );
			this._serializer2.PackTo( packer, objectTree.SESoundID );
			this._serializer3.PackTo( packer, objectTree.TextKey );
			this._serializer12.PackTo( packer, objectTree.WaveNo );
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage result = default( global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage );
			result = new global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage();
			if ( unpacker.IsArrayHeader )
			{
				int unpacker_itemsCount = default( int );
				unpacker_itemsCount = 0;
				unpacker_itemsCount = UnpackHelpers.GetItemsCount( unpacker );
				int i = default( int );
				i = 0;
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType> local0 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType> );
					local0 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 0 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local0 = this._serializer0.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local0_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local0_subtreeUnpacker = null;
							local0_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local0 = this._serializer0.UnpackFrom( local0_subtreeUnpacker );
							}
							finally
							{
								if ( local0_subtreeUnpacker != null )
								{
									local0_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local0.HasValue )
					{
						result.AutoMode = local0;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType> local1 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType> );
					local1 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 1 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local1 = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local1_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local1_subtreeUnpacker = null;
							local1_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local1 = this._serializer1.UnpackFrom( local1_subtreeUnpacker );
							}
							finally
							{
								if ( local1_subtreeUnpacker != null )
								{
									local1_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local1.HasValue )
					{
						result.BgmPlayType = local1;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.UInt32> local2 = default( global::System.Nullable<global::System.UInt32> );
					local2 = null;
					if ( i < unpacker_itemsCount )
					{
						local2 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] BgmSoundID" );
					}
					if ( local2.HasValue )
					{
						result.BgmSoundID = local2;
					}
					i++;
				}
				{
					global::System.String local3 = default( global::System.String );
					local3 = null;
					if ( i < unpacker_itemsCount )
					{
						local3 = UnpackHelpers.UnpackStringValue( unpacker, typeof( GameStoryMessage ), "System.String CharacterNameTextKey" );
					}
					if ( local3 != null )
					{
						result.CharacterNameTextKey = local3;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType> local4 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType> );
					local4 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 4 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local4 = this._serializer4.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local4_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local4_subtreeUnpacker = null;
							local4_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local4 = this._serializer4.UnpackFrom( local4_subtreeUnpacker );
							}
							finally
							{
								if ( local4_subtreeUnpacker != null )
								{
									local4_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local4.HasValue )
					{
						result.EffectType = local4;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> local5 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> );
					local5 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 5 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local5 = this._serializer5.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local5_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local5_subtreeUnpacker = null;
							local5_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local5 = this._serializer5.UnpackFrom( local5_subtreeUnpacker );
							}
							finally
							{
								if ( local5_subtreeUnpacker != null )
								{
									local5_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local5.HasValue )
					{
						result.EnemyAdditionalCharacterAnimationEffect = local5;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> local6 = default( global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> );
					local6 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 6 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local6 = this._serializer6.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local6_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local6_subtreeUnpacker = null;
							local6_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local6 = this._serializer6.UnpackFrom( local6_subtreeUnpacker );
							}
							finally
							{
								if ( local6_subtreeUnpacker != null )
								{
									local6_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local6.HasValue )
					{
						result.EnemyCharacterAnimationType = local6;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> local7 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> );
					local7 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 7 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local7 = this._serializer7.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local7_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local7_subtreeUnpacker = null;
							local7_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local7 = this._serializer7.UnpackFrom( local7_subtreeUnpacker );
							}
							finally
							{
								if ( local7_subtreeUnpacker != null )
								{
									local7_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local7.HasValue )
					{
						result.EnemyCharacterEmotionType = local7;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.UInt32> local8 = default( global::System.Nullable<global::System.UInt32> );
					local8 = null;
					if ( i < unpacker_itemsCount )
					{
						local8 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] EnemyCharacterID" );
					}
					if ( local8.HasValue )
					{
						result.EnemyCharacterID = local8;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> local9 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> );
					local9 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 9 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local9 = this._serializer8.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local9_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local9_subtreeUnpacker = null;
							local9_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local9 = this._serializer8.UnpackFrom( local9_subtreeUnpacker );
							}
							finally
							{
								if ( local9_subtreeUnpacker != null )
								{
									local9_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local9.HasValue )
					{
						result.EnemyCharacterMoveType = local9;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> local10 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> );
					local10 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 10 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local10 = this._serializer9.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local10_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local10_subtreeUnpacker = null;
							local10_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local10 = this._serializer9.UnpackFrom( local10_subtreeUnpacker );
							}
							finally
							{
								if ( local10_subtreeUnpacker != null )
								{
									local10_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local10.HasValue )
					{
						result.EnemyCharacterShakeType = local10;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.UInt32> local11 = default( global::System.Nullable<global::System.UInt32> );
					local11 = null;
					if ( i < unpacker_itemsCount )
					{
						local11 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] FieldID" );
					}
					if ( local11.HasValue )
					{
						result.FieldID = local11;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.UInt32> local12 = default( global::System.Nullable<global::System.UInt32> );
					local12 = null;
					if ( i < unpacker_itemsCount )
					{
						local12 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] ImageID" );
					}
					if ( local12.HasValue )
					{
						result.ImageID = local12;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryLayoutType> local13 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryLayoutType> );
					local13 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 13 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local13 = this._serializer10.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local13_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local13_subtreeUnpacker = null;
							local13_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local13 = this._serializer10.UnpackFrom( local13_subtreeUnpacker );
							}
							finally
							{
								if ( local13_subtreeUnpacker != null )
								{
									local13_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local13.HasValue )
					{
						result.LayoutType = local13;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.Byte> local14 = default( global::System.Nullable<global::System.Byte> );
					local14 = null;
					if ( i < unpacker_itemsCount )
					{
						local14 = UnpackHelpers.UnpackNullableByteValue( unpacker, typeof( GameStoryMessage ), "Byte No" );
					}
					if ( local14.HasValue )
					{
						result.No = local14.Value;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> local15 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> );
					local15 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 15 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local15 = this._serializer5.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local15_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local15_subtreeUnpacker = null;
							local15_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local15 = this._serializer5.UnpackFrom( local15_subtreeUnpacker );
							}
							finally
							{
								if ( local15_subtreeUnpacker != null )
								{
									local15_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local15.HasValue )
					{
						result.OwnAdditionalCharacterAnimationEffect = local15;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> local16 = default( global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> );
					local16 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 16 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local16 = this._serializer6.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local16_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local16_subtreeUnpacker = null;
							local16_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local16 = this._serializer6.UnpackFrom( local16_subtreeUnpacker );
							}
							finally
							{
								if ( local16_subtreeUnpacker != null )
								{
									local16_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local16.HasValue )
					{
						result.OwnCharacterAnimationType = local16;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> local17 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> );
					local17 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 17 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local17 = this._serializer7.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local17_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local17_subtreeUnpacker = null;
							local17_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local17 = this._serializer7.UnpackFrom( local17_subtreeUnpacker );
							}
							finally
							{
								if ( local17_subtreeUnpacker != null )
								{
									local17_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local17.HasValue )
					{
						result.OwnCharacterEmotionType = local17;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.UInt32> local18 = default( global::System.Nullable<global::System.UInt32> );
					local18 = null;
					if ( i < unpacker_itemsCount )
					{
						local18 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] OwnCharacterID" );
					}
					if ( local18.HasValue )
					{
						result.OwnCharacterID = local18;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> local19 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> );
					local19 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 19 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local19 = this._serializer8.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local19_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local19_subtreeUnpacker = null;
							local19_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local19 = this._serializer8.UnpackFrom( local19_subtreeUnpacker );
							}
							finally
							{
								if ( local19_subtreeUnpacker != null )
								{
									local19_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local19.HasValue )
					{
						result.OwnCharacterMoveType = local19;
					}
					i++;
				}
				{
					global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> local20 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> );
					local20 = null;
					if ( i < unpacker_itemsCount )
					{
						if ( !unpacker.Read() )
						{
							throw SerializationExceptions.NewMissingItem( 20 );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							local20 = this._serializer9.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker local20_subtreeUnpacker = default( global::MsgPack.Unpacker );
							local20_subtreeUnpacker = null;
							local20_subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								local20 = this._serializer9.UnpackFrom( local20_subtreeUnpacker );
							}
							finally
							{
								if ( local20_subtreeUnpacker != null )
								{
									local20_subtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ( local20.HasValue )
					{
						result.OwnCharacterShakeType = local20;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.UInt32> local21 = default( global::System.Nullable<global::System.UInt32> );
					local21 = null;
					if ( i < unpacker_itemsCount )
					{
						local21 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] SESoundID" );
					}
					if ( local21.HasValue )
					{
						result.SESoundID = local21;
					}
					i++;
				}
				{
					global::System.String local22 = default( global::System.String );
					local22 = null;
					if ( i < unpacker_itemsCount )
					{
						local22 = UnpackHelpers.UnpackStringValue( unpacker, typeof( GameStoryMessage ), "System.String TextKey" );
					}
					if ( local22 != null )
					{
						result.TextKey = local22;
					}
					i++;
				}
				{
					global::System.Nullable<global::System.Byte> local23 = default( global::System.Nullable<global::System.Byte> );
					local23 = null;
					if ( i < unpacker_itemsCount )
					{
						local23 = UnpackHelpers.UnpackNullableByteValue( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.Byte] WaveNo" );
					}
					if ( local23.HasValue )
					{
						result.WaveNo = local23;
					}
					i++;
				}
			}
			else
			{
				int unpacker_mapItemsCount = default( int );
				unpacker_mapItemsCount = 0;
				unpacker_mapItemsCount = UnpackHelpers.GetItemsCount( unpacker );
				for ( int unpacker_mapItemsCount_index = 0; unpacker_mapItemsCount_index < unpacker_mapItemsCount; unpacker_mapItemsCount_index++ )
				{
					global::System.String unpacker_mapItemsCount_key = default( global::System.String );
					unpacker_mapItemsCount_key = null;
					global::System.String unpacker_mapItemsCount_key_rawName = default( global::System.String );
					unpacker_mapItemsCount_key_rawName = UnpackHelpers.UnpackStringValue( unpacker, typeof( GameStoryMessage ), "MemberName" );
					if ( unpacker_mapItemsCount_key_rawName != null )
					{
						unpacker_mapItemsCount_key = unpacker_mapItemsCount_key_rawName;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					if ( unpacker_mapItemsCount_key == "WaveNo" )
					{
						global::System.Nullable<global::System.Byte> local24 = default( global::System.Nullable<global::System.Byte> );
						local24 = null;
						local24 = UnpackHelpers.UnpackNullableByteValue( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.Byte] WaveNo" );
						if ( local24.HasValue )
						{
							result.WaveNo = local24;
						}
					}
					else 
					{
						if ( unpacker_mapItemsCount_key == "TextKey" )
						{
							global::System.String local25 = default( global::System.String );
							local25 = null;
							local25 = UnpackHelpers.UnpackStringValue( unpacker, typeof( GameStoryMessage ), "System.String TextKey" );
							if ( local25 != null )
							{
								result.TextKey = local25;
							}
						}
						else 
						{
							if ( unpacker_mapItemsCount_key == "SESoundID" )
							{
								global::System.Nullable<global::System.UInt32> local26 = default( global::System.Nullable<global::System.UInt32> );
								local26 = null;
								local26 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] SESoundID" );
								if ( local26.HasValue )
								{
									result.SESoundID = local26;
								}
							}
							else 
							{
								if ( unpacker_mapItemsCount_key == "OwnCharacterShakeType" )
								{
									global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> local27 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> );
									local27 = null;
									if ( !unpacker.Read() )
									{
										throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
									}
									if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
									{
										local27 = this._serializer9.UnpackFrom( unpacker );
									}
									else
									{
										global::MsgPack.Unpacker local27_subtreeUnpacker = default( global::MsgPack.Unpacker );
										local27_subtreeUnpacker = null;
										local27_subtreeUnpacker = unpacker.ReadSubtree();
										try
										{
											local27 = this._serializer9.UnpackFrom( local27_subtreeUnpacker );
										}
										finally
										{
											if ( local27_subtreeUnpacker != null )
											{
												local27_subtreeUnpacker.Dispose();
											}
										}
									}
									if ( local27.HasValue )
									{
										result.OwnCharacterShakeType = local27;
									}
								}
								else 
								{
									if ( unpacker_mapItemsCount_key == "OwnCharacterMoveType" )
									{
										global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> local28 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> );
										local28 = null;
										if ( !unpacker.Read() )
										{
											throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
										}
										if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
										{
											local28 = this._serializer8.UnpackFrom( unpacker );
										}
										else
										{
											global::MsgPack.Unpacker local28_subtreeUnpacker = default( global::MsgPack.Unpacker );
											local28_subtreeUnpacker = null;
											local28_subtreeUnpacker = unpacker.ReadSubtree();
											try
											{
												local28 = this._serializer8.UnpackFrom( local28_subtreeUnpacker );
											}
											finally
											{
												if ( local28_subtreeUnpacker != null )
												{
													local28_subtreeUnpacker.Dispose();
												}
											}
										}
										if ( local28.HasValue )
										{
											result.OwnCharacterMoveType = local28;
										}
									}
									else 
									{
										if ( unpacker_mapItemsCount_key == "OwnCharacterID" )
										{
											global::System.Nullable<global::System.UInt32> local29 = default( global::System.Nullable<global::System.UInt32> );
											local29 = null;
											local29 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] OwnCharacterID" );
											if ( local29.HasValue )
											{
												result.OwnCharacterID = local29;
											}
										}
										else 
										{
											if ( unpacker_mapItemsCount_key == "OwnCharacterEmotionType" )
											{
												global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> local30 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> );
												local30 = null;
												if ( !unpacker.Read() )
												{
													throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
												}
												if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
												{
													local30 = this._serializer7.UnpackFrom( unpacker );
												}
												else
												{
													global::MsgPack.Unpacker local30_subtreeUnpacker = default( global::MsgPack.Unpacker );
													local30_subtreeUnpacker = null;
													local30_subtreeUnpacker = unpacker.ReadSubtree();
													try
													{
														local30 = this._serializer7.UnpackFrom( local30_subtreeUnpacker );
													}
													finally
													{
														if ( local30_subtreeUnpacker != null )
														{
															local30_subtreeUnpacker.Dispose();
														}
													}
												}
												if ( local30.HasValue )
												{
													result.OwnCharacterEmotionType = local30;
												}
											}
											else 
											{
												if ( unpacker_mapItemsCount_key == "OwnCharacterAnimationType" )
												{
													global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> local31 = default( global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> );
													local31 = null;
													if ( !unpacker.Read() )
													{
														throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
													}
													if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
													{
														local31 = this._serializer6.UnpackFrom( unpacker );
													}
													else
													{
														global::MsgPack.Unpacker local31_subtreeUnpacker = default( global::MsgPack.Unpacker );
														local31_subtreeUnpacker = null;
														local31_subtreeUnpacker = unpacker.ReadSubtree();
														try
														{
															local31 = this._serializer6.UnpackFrom( local31_subtreeUnpacker );
														}
														finally
														{
															if ( local31_subtreeUnpacker != null )
															{
																local31_subtreeUnpacker.Dispose();
															}
														}
													}
													if ( local31.HasValue )
													{
														result.OwnCharacterAnimationType = local31;
													}
												}
												else 
												{
													if ( unpacker_mapItemsCount_key == "OwnAdditionalCharacterAnimationEffect" )
													{
														global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> local32 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> );
														local32 = null;
														if ( !unpacker.Read() )
														{
															throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
														}
														if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
														{
															local32 = this._serializer5.UnpackFrom( unpacker );
														}
														else
														{
															global::MsgPack.Unpacker local32_subtreeUnpacker = default( global::MsgPack.Unpacker );
															local32_subtreeUnpacker = null;
															local32_subtreeUnpacker = unpacker.ReadSubtree();
															try
															{
																local32 = this._serializer5.UnpackFrom( local32_subtreeUnpacker );
															}
															finally
															{
																if ( local32_subtreeUnpacker != null )
																{
																	local32_subtreeUnpacker.Dispose();
																}
															}
														}
														if ( local32.HasValue )
														{
															result.OwnAdditionalCharacterAnimationEffect = local32;
														}
													}
													else 
													{
														if ( unpacker_mapItemsCount_key == "No" )
														{
															global::System.Nullable<global::System.Byte> local33 = default( global::System.Nullable<global::System.Byte> );
															local33 = null;
															local33 = UnpackHelpers.UnpackNullableByteValue( unpacker, typeof( GameStoryMessage ), "Byte No" );
															if ( local33.HasValue )
															{
																result.No = local33.Value;
															}
														}
														else 
														{
															if ( unpacker_mapItemsCount_key == "LayoutType" )
															{
																global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryLayoutType> local34 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryLayoutType> );
																local34 = null;
																if ( !unpacker.Read() )
																{
																	throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																}
																if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																{
																	local34 = this._serializer10.UnpackFrom( unpacker );
																}
																else
																{
																	global::MsgPack.Unpacker local34_subtreeUnpacker = default( global::MsgPack.Unpacker );
																	local34_subtreeUnpacker = null;
																	local34_subtreeUnpacker = unpacker.ReadSubtree();
																	try
																	{
																		local34 = this._serializer10.UnpackFrom( local34_subtreeUnpacker );
																	}
																	finally
																	{
																		if ( local34_subtreeUnpacker != null )
																		{
																			local34_subtreeUnpacker.Dispose();
																		}
																	}
																}
																if ( local34.HasValue )
																{
																	result.LayoutType = local34;
																}
															}
															else 
															{
																if ( unpacker_mapItemsCount_key == "ImageID" )
																{
																	global::System.Nullable<global::System.UInt32> local35 = default( global::System.Nullable<global::System.UInt32> );
																	local35 = null;
																	local35 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] ImageID" );
																	if ( local35.HasValue )
																	{
																		result.ImageID = local35;
																	}
																}
																else 
																{
																	if ( unpacker_mapItemsCount_key == "FieldID" )
																	{
																		global::System.Nullable<global::System.UInt32> local36 = default( global::System.Nullable<global::System.UInt32> );
																		local36 = null;
																		local36 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] FieldID" );
																		if ( local36.HasValue )
																		{
																			result.FieldID = local36;
																		}
																	}
																	else 
																	{
																		if ( unpacker_mapItemsCount_key == "EnemyCharacterShakeType" )
																		{
																			global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> local37 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> );
																			local37 = null;
																			if ( !unpacker.Read() )
																			{
																				throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																			}
																			if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																			{
																				local37 = this._serializer9.UnpackFrom( unpacker );
																			}
																			else
																			{
																				global::MsgPack.Unpacker local37_subtreeUnpacker = default( global::MsgPack.Unpacker );
																				local37_subtreeUnpacker = null;
																				local37_subtreeUnpacker = unpacker.ReadSubtree();
																				try
																				{
																					local37 = this._serializer9.UnpackFrom( local37_subtreeUnpacker );
																				}
																				finally
																				{
																					if ( local37_subtreeUnpacker != null )
																					{
																						local37_subtreeUnpacker.Dispose();
																					}
																				}
																			}
																			if ( local37.HasValue )
																			{
																				result.EnemyCharacterShakeType = local37;
																			}
																		}
																		else 
																		{
																			if ( unpacker_mapItemsCount_key == "EnemyCharacterMoveType" )
																			{
																				global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> local38 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> );
																				local38 = null;
																				if ( !unpacker.Read() )
																				{
																					throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																				}
																				if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																				{
																					local38 = this._serializer8.UnpackFrom( unpacker );
																				}
																				else
																				{
																					global::MsgPack.Unpacker local38_subtreeUnpacker = default( global::MsgPack.Unpacker );
																					local38_subtreeUnpacker = null;
																					local38_subtreeUnpacker = unpacker.ReadSubtree();
																					try
																					{
																						local38 = this._serializer8.UnpackFrom( local38_subtreeUnpacker );
																					}
																					finally
																					{
																						if ( local38_subtreeUnpacker != null )
																						{
																							local38_subtreeUnpacker.Dispose();
																						}
																					}
																				}
																				if ( local38.HasValue )
																				{
																					result.EnemyCharacterMoveType = local38;
																				}
																			}
																			else 
																			{
																				if ( unpacker_mapItemsCount_key == "EnemyCharacterID" )
																				{
																					global::System.Nullable<global::System.UInt32> local39 = default( global::System.Nullable<global::System.UInt32> );
																					local39 = null;
																					local39 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] EnemyCharacterID" );
																					if ( local39.HasValue )
																					{
																						result.EnemyCharacterID = local39;
																					}
																				}
																				else 
																				{
																					if ( unpacker_mapItemsCount_key == "EnemyCharacterEmotionType" )
																					{
																						global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> local40 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> );
																						local40 = null;
																						if ( !unpacker.Read() )
																						{
																							throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																						}
																						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																						{
																							local40 = this._serializer7.UnpackFrom( unpacker );
																						}
																						else
																						{
																							global::MsgPack.Unpacker local40_subtreeUnpacker = default( global::MsgPack.Unpacker );
																							local40_subtreeUnpacker = null;
																							local40_subtreeUnpacker = unpacker.ReadSubtree();
																							try
																							{
																								local40 = this._serializer7.UnpackFrom( local40_subtreeUnpacker );
																							}
																							finally
																							{
																								if ( local40_subtreeUnpacker != null )
																								{
																									local40_subtreeUnpacker.Dispose();
																								}
																							}
																						}
																						if ( local40.HasValue )
																						{
																							result.EnemyCharacterEmotionType = local40;
																						}
																					}
																					else 
																					{
																						if ( unpacker_mapItemsCount_key == "EnemyCharacterAnimationType" )
																						{
																							global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> local41 = default( global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> );
																							local41 = null;
																							if ( !unpacker.Read() )
																							{
																								throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																							}
																							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																							{
																								local41 = this._serializer6.UnpackFrom( unpacker );
																							}
																							else
																							{
																								global::MsgPack.Unpacker local41_subtreeUnpacker = default( global::MsgPack.Unpacker );
																								local41_subtreeUnpacker = null;
																								local41_subtreeUnpacker = unpacker.ReadSubtree();
																								try
																								{
																									local41 = this._serializer6.UnpackFrom( local41_subtreeUnpacker );
																								}
																								finally
																								{
																									if ( local41_subtreeUnpacker != null )
																									{
																										local41_subtreeUnpacker.Dispose();
																									}
																								}
																							}
																							if ( local41.HasValue )
																							{
																								result.EnemyCharacterAnimationType = local41;
																							}
																						}
																						else 
																						{
																							if ( unpacker_mapItemsCount_key == "EnemyAdditionalCharacterAnimationEffect" )
																							{
																								global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> local42 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> );
																								local42 = null;
																								if ( !unpacker.Read() )
																								{
																									throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																								}
																								if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																								{
																									local42 = this._serializer5.UnpackFrom( unpacker );
																								}
																								else
																								{
																									global::MsgPack.Unpacker local42_subtreeUnpacker = default( global::MsgPack.Unpacker );
																									local42_subtreeUnpacker = null;
																									local42_subtreeUnpacker = unpacker.ReadSubtree();
																									try
																									{
																										local42 = this._serializer5.UnpackFrom( local42_subtreeUnpacker );
																									}
																									finally
																									{
																										if ( local42_subtreeUnpacker != null )
																										{
																											local42_subtreeUnpacker.Dispose();
																										}
																									}
																								}
																								if ( local42.HasValue )
																								{
																									result.EnemyAdditionalCharacterAnimationEffect = local42;
																								}
																							}
																							else 
																							{
																								if ( unpacker_mapItemsCount_key == "EffectType" )
																								{
																									global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType> local43 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType> );
																									local43 = null;
																									if ( !unpacker.Read() )
																									{
																										throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																									}
																									if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																									{
																										local43 = this._serializer4.UnpackFrom( unpacker );
																									}
																									else
																									{
																										global::MsgPack.Unpacker local43_subtreeUnpacker = default( global::MsgPack.Unpacker );
																										local43_subtreeUnpacker = null;
																										local43_subtreeUnpacker = unpacker.ReadSubtree();
																										try
																										{
																											local43 = this._serializer4.UnpackFrom( local43_subtreeUnpacker );
																										}
																										finally
																										{
																											if ( local43_subtreeUnpacker != null )
																											{
																												local43_subtreeUnpacker.Dispose();
																											}
																										}
																									}
																									if ( local43.HasValue )
																									{
																										result.EffectType = local43;
																									}
																								}
																								else 
																								{
																									if ( unpacker_mapItemsCount_key == "CharacterNameTextKey" )
																									{
																										global::System.String local44 = default( global::System.String );
																										local44 = null;
																										local44 = UnpackHelpers.UnpackStringValue( unpacker, typeof( GameStoryMessage ), "System.String CharacterNameTextKey" );
																										if ( local44 != null )
																										{
																											result.CharacterNameTextKey = local44;
																										}
																									}
																									else 
																									{
																										if ( unpacker_mapItemsCount_key == "BgmSoundID" )
																										{
																											global::System.Nullable<global::System.UInt32> local45 = default( global::System.Nullable<global::System.UInt32> );
																											local45 = null;
																											local45 = UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( GameStoryMessage ), "System.Nullable`1[System.UInt32] BgmSoundID" );
																											if ( local45.HasValue )
																											{
																												result.BgmSoundID = local45;
																											}
																										}
																										else 
																										{
																											if ( unpacker_mapItemsCount_key == "BgmPlayType" )
																											{
																												global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType> local46 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType> );
																												local46 = null;
																												if ( !unpacker.Read() )
																												{
																													throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																												}
																												if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																												{
																													local46 = this._serializer1.UnpackFrom( unpacker );
																												}
																												else
																												{
																													global::MsgPack.Unpacker local46_subtreeUnpacker = default( global::MsgPack.Unpacker );
																													local46_subtreeUnpacker = null;
																													local46_subtreeUnpacker = unpacker.ReadSubtree();
																													try
																													{
																														local46 = this._serializer1.UnpackFrom( local46_subtreeUnpacker );
																													}
																													finally
																													{
																														if ( local46_subtreeUnpacker != null )
																														{
																															local46_subtreeUnpacker.Dispose();
																														}
																													}
																												}
																												if ( local46.HasValue )
																												{
																													result.BgmPlayType = local46;
																												}
																											}
																											else 
																											{
																												if ( unpacker_mapItemsCount_key == "AutoMode" )
																												{
																													global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType> local47 = default( global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType> );
																													local47 = null;
																													if ( !unpacker.Read() )
																													{
																														throw SerializationExceptions.NewMissingItem( unpacker_mapItemsCount_index );
																													}
																													if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
																													{
																														local47 = this._serializer0.UnpackFrom( unpacker );
																													}
																													else
																													{
																														global::MsgPack.Unpacker local47_subtreeUnpacker = default( global::MsgPack.Unpacker );
																														local47_subtreeUnpacker = null;
																														local47_subtreeUnpacker = unpacker.ReadSubtree();
																														try
																														{
																															local47 = this._serializer0.UnpackFrom( local47_subtreeUnpacker );
																														}
																														finally
																														{
																															if ( local47_subtreeUnpacker != null )
																															{
																																local47_subtreeUnpacker.Dispose();
																															}
																														}
																													}
																													if ( local47.HasValue )
																													{
																														result.AutoMode = local47;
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
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		
		static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition )
			{
				return whenTrue;
			}
			return whenFalse;
		}
	}
}
