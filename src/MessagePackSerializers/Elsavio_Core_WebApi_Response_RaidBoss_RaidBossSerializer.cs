/*
 * Converts a RaidBoss response object to and from MessagePack using the MsgPack serialization
 * library. The constructor fetches one element serializer per member type from the serialization
 * context and keeps them in fields, and both directions reuse them. Packing always writes a
 * 20-item array whose positions follow the member names in alphabetical order. Unpacking accepts
 * either that positional array or a map keyed by member name, starting from a new RaidBoss and
 * overwriting only the members that arrive with a non-nil value. The array order in PackToCore and
 * the index order in the array branch of UnpackFromCore must stay in step.
 */
namespace Elsavio.MessagePackSerializers
{
	
	
	/// <summary>
	///    MessagePackSerializer for Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_RaidBoss_RaidBossSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss>
	{
		
		/// <summary>
		/// Byte serializer, used when packing the two byte members, BattlePlayerNum and Level.
		/// Unpacking reads bytes through UnpackHelpers instead, so this field is not touched there.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;
		
		/// <summary>
		/// Boolean serializer shared by the three bool members (CanBattleWithoutBP, IsDefeated,
		/// IsDiscoveryPlayer) when packing.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
		
		/// <summary>
		/// UInt32 serializer shared by the nine non-nullable uint members when packing, from
		/// CharacterID through RaidBossID. Reading those members goes through
		/// UnpackHelpers.UnpackNullableUInt32Value instead, so that a nil item can be told apart
		/// from zero.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
		
		/// <summary>
		/// Serializer for PossessionObject arrays. It is used in both directions for
		/// DiscoveryRewards and EntryRewards, the only members that can hold a nested array or map.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer3;
		
		/// <summary>
		/// Nullable uint serializer for packing OwnPlayerDamage and
		/// RemainingDamageToNextDamageRatioBonus. A member without a value is written as nil, which
		/// the reader then treats as absent.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<uint>> _serializer4;
		
		/// <summary>
		/// String serializer, used only to pack TextKey.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer5;
		
		/// <summary>
		/// Non-nullable enum serializer that writes Type. Its encoding is fixed by the enum
		/// settings resolved in the constructor.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType> _serializer6;
		
		/// <summary>
		/// Nullable enum serializer that reads Type back. With a nullable result, a nil item leaves
		/// Type at its constructed value instead of failing.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>> _serializer7;
		
		/// <summary>
		/// Resolves every element serializer once, when this serializer is built, so no pack or
		/// unpack call has to look one up in the context. Each lookup passes a null
		/// PolymorphismSchema, so members are handled as their declared types with no runtime type
		/// information on the wire.
		/// </summary>
		public Elsavio_Core_WebApi_Response_RaidBoss_RaidBossSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<byte>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<bool>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<uint>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<global::System.Nullable<uint>>(schema4);
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer5 = context.GetSerializer<string>(schema5);
			// The enum serializer is asked for with EnumMemberSerializationMethod.Default.
			// DetermineEnumSerializationMethod therefore lets the context and the enum type decide
			// whether Type is written by name or by its underlying value, and readers must use the
			// same settings.
			this._serializer6 = context.GetSerializer<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
			global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema6 = null;
			// The nullable form of the enum serializer is fetched separately for the unpacking
			// side. Reading Type through it turns a nil item into a missing value rather than an
			// error.
			this._serializer7 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>>(schema6);
		}
		
		/// <summary>
		/// Writes the object as a fixed-position array. Each position maps to one member, and
		/// UnpackFromCore's array branch reads them back by the same index. For example,
		/// DiscoveryRewards is item 6 and Type is item 19. Adding, removing or reordering a member
		/// means changing the header count, this call order and the reader's order together.
		/// Otherwise every later field shifts onto the wrong member.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss objectTree)
		{
			// The header count must equal the number of PackTo calls below, 20 here. Readers take
			// this count as the number of items to consume, so a mismatch corrupts everything
			// packed after this object.
			packer.PackArrayHeader(20);
			// BattlePlayerNum and Level go through the byte serializer, so they keep their byte
			// range on the wire.
			this._serializer0.PackTo(packer, objectTree.BattlePlayerNum);
			this._serializer1.PackTo(packer, objectTree.CanBattleWithoutBP);
			this._serializer2.PackTo(packer, objectTree.CharacterID);
			this._serializer2.PackTo(packer, objectTree.ComboNum);
			this._serializer2.PackTo(packer, objectTree.CreatedAt);
			this._serializer2.PackTo(packer, objectTree.CurrentHP);
			// Both reward arrays use the same array serializer and sit at positions 6 and 7.
			this._serializer3.PackTo(packer, objectTree.DiscoveryRewards);
			this._serializer3.PackTo(packer, objectTree.EntryRewards);
			this._serializer2.PackTo(packer, objectTree.EscapedAt);
			this._serializer2.PackTo(packer, objectTree.ID);
			this._serializer1.PackTo(packer, objectTree.IsDefeated);
			this._serializer1.PackTo(packer, objectTree.IsDiscoveryPlayer);
			this._serializer0.PackTo(packer, objectTree.Level);
			this._serializer2.PackTo(packer, objectTree.Lifetime);
			this._serializer2.PackTo(packer, objectTree.MaxHP);
			// OwnPlayerDamage is a nullable uint and goes through the nullable serializer. An
			// empty value becomes nil rather than zero, so the reader can leave the member unset.
			this._serializer4.PackTo(packer, objectTree.OwnPlayerDamage);
			this._serializer2.PackTo(packer, objectTree.RaidBossID);
			this._serializer4.PackTo(packer, objectTree.RemainingDamageToNextDamageRatioBonus);
			this._serializer5.PackTo(packer, objectTree.TextKey);
			// Type is written with the non-nullable enum serializer and read back with the
			// nullable one in UnpackFromCore.
			this._serializer6.PackTo(packer, objectTree.Type);
		}
		
		/// <summary>
		/// Builds a fresh RaidBoss and fills it from either a positional array or a name-keyed map,
		/// whichever shape the unpacker is currently on. Any member that is absent or nil keeps the
		/// value the RaidBoss constructor gave it, so partial payloads are accepted.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss result = default(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss);
			result = new global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss();
			// The unpacker is expected to sit on this object's header already. An array header
			// selects positional reading, and anything else is read as a map.
			if (unpacker.IsArrayHeader)
			{
				int i = default(int);
				int i5 = default(int);
				i = 0;
				// i5 is the number of items the array declares, and i is the position of the next
				// one. Every field is read only while i < i5. For example, a 5-item array fills
				// BattlePlayerNum, CanBattleWithoutBP, CharacterID, ComboNum and CreatedAt, and
				// every later member keeps its default.
				i5 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<byte> nullable0 = default(global::System.Nullable<byte>);
				nullable0 = null;
				if ((i < i5))
				{
					// UnpackNullableByteValue reads the next item itself. It returns no value for
					// nil, which leaves the member unchanged below. The type and member name are
					// passed so that a failure can say which member broke.
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Byte BattlePlayerNum");
				}
				if (nullable0.HasValue)
				{
					result.BattlePlayerNum = nullable0.Value;
				}
				// The position advances whether or not a value was read or assigned, so each later
				// field is checked against its own index.
				i = (i + 1);
				global::System.Nullable<bool> nullable1 = default(global::System.Nullable<bool>);
				nullable1 = null;
				if ((i < i5))
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Boolean CanBattleWithoutBP");
				}
				if (nullable1.HasValue)
				{
					result.CanBattleWithoutBP = nullable1.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
				nullable2 = null;
				if ((i < i5))
				{
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 CharacterID");
				}
				if (nullable2.HasValue)
				{
					result.CharacterID = nullable2.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
				nullable3 = null;
				if ((i < i5))
				{
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 ComboNum");
				}
				if (nullable3.HasValue)
				{
					result.ComboNum = nullable3.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable4 = default(global::System.Nullable<uint>);
				nullable4 = null;
				if ((i < i5))
				{
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 CreatedAt");
				}
				if (nullable4.HasValue)
				{
					result.CreatedAt = nullable4.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable5 = default(global::System.Nullable<uint>);
				nullable5 = null;
				if ((i < i5))
				{
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 CurrentHP");
				}
				if (nullable5.HasValue)
				{
					result.CurrentHP = nullable5.Value;
				}
				i = (i + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp5 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				tmp5 = null;
				// The reward arrays are complex values, so the next item has to be read explicitly
				// before checking its kind. Running out of input there throws a missing-item error
				// naming position 6, DiscoveryRewards' index counted from zero.
				if ((i < i5))
				{
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
					}
					// A scalar item such as nil is handed straight to the array serializer. An
					// array or map header needs a subtree reader, so the nested serializer sees
					// only that value and the outer unpacker lands after it.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						tmp5 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
						subtreeUnpacker1 = null;
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							tmp5 = this._serializer3.UnpackFrom(subtreeUnpacker1);
						}
						finally
						{
							// The subtree reader is disposed in finally, so it is closed even when
							// the nested unpack throws.
							if ((subtreeUnpacker1 != null))
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				// A null array leaves DiscoveryRewards as the constructor set it rather than
				// overwriting it with null.
				if ((tmp5 != null))
				{
					result.DiscoveryRewards = tmp5;
				}
				i = (i + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp6 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				tmp6 = null;
				if ((i < i5))
				{
					if ((unpacker.Read() == false))
					{
						// Position 7 is EntryRewards, the second reward array.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						tmp6 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker2 = default(global::MsgPack.Unpacker);
						subtreeUnpacker2 = null;
						subtreeUnpacker2 = unpacker.ReadSubtree();
						try
						{
							tmp6 = this._serializer3.UnpackFrom(subtreeUnpacker2);
						}
						finally
						{
							if ((subtreeUnpacker2 != null))
							{
								subtreeUnpacker2.Dispose();
							}
						}
					}
				}
				if ((tmp6 != null))
				{
					result.EntryRewards = tmp6;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable6 = default(global::System.Nullable<uint>);
				nullable6 = null;
				if ((i < i5))
				{
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 EscapedAt");
				}
				if (nullable6.HasValue)
				{
					result.EscapedAt = nullable6.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable7 = default(global::System.Nullable<uint>);
				nullable7 = null;
				if ((i < i5))
				{
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 ID");
				}
				if (nullable7.HasValue)
				{
					result.ID = nullable7.Value;
				}
				i = (i + 1);
				global::System.Nullable<bool> nullable8 = default(global::System.Nullable<bool>);
				nullable8 = null;
				if ((i < i5))
				{
					nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Boolean IsDefeated");
				}
				if (nullable8.HasValue)
				{
					result.IsDefeated = nullable8.Value;
				}
				i = (i + 1);
				global::System.Nullable<bool> nullable9 = default(global::System.Nullable<bool>);
				nullable9 = null;
				if ((i < i5))
				{
					nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Boolean IsDiscoveryPlayer");
				}
				if (nullable9.HasValue)
				{
					result.IsDiscoveryPlayer = nullable9.Value;
				}
				i = (i + 1);
				global::System.Nullable<byte> nullable10 = default(global::System.Nullable<byte>);
				nullable10 = null;
				if ((i < i5))
				{
					nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Byte Level");
				}
				if (nullable10.HasValue)
				{
					result.Level = nullable10.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable11 = default(global::System.Nullable<uint>);
				nullable11 = null;
				if ((i < i5))
				{
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 Lifetime");
				}
				if (nullable11.HasValue)
				{
					result.Lifetime = nullable11.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable12 = default(global::System.Nullable<uint>);
				nullable12 = null;
				if ((i < i5))
				{
					nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 MaxHP");
				}
				if (nullable12.HasValue)
				{
					result.MaxHP = nullable12.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable13 = default(global::System.Nullable<uint>);
				nullable13 = null;
				if ((i < i5))
				{
					// OwnPlayerDamage is nullable on RaidBoss, so it takes the nullable itself. It
					// is still assigned only when it has a value, so a nil on the wire leaves the
					// constructed value in place instead of clearing it.
					nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "System.Nullable`1[System.UInt32] OwnPlayerDamage");
				}
				if (nullable13.HasValue)
				{
					result.OwnPlayerDamage = nullable13;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable14 = default(global::System.Nullable<uint>);
				nullable14 = null;
				if ((i < i5))
				{
					nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 RaidBossID");
				}
				if (nullable14.HasValue)
				{
					result.RaidBossID = nullable14.Value;
				}
				i = (i + 1);
				global::System.Nullable<uint> nullable15 = default(global::System.Nullable<uint>);
				nullable15 = null;
				if ((i < i5))
				{
					nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "System.Nullable`1[System.UInt32] RemainingDamageToNextDamageRatioBonus");
				}
				if (nullable15.HasValue)
				{
					result.RemainingDamageToNextDamageRatioBonus = nullable15;
				}
				i = (i + 1);
				string string0 = default(string);
				string0 = null;
				if ((i < i5))
				{
					// UnpackStringValue yields null for a nil item, and TextKey then keeps its
					// constructed value.
					string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "System.String TextKey");
				}
				if ((string0 != null))
				{
					result.TextKey = string0;
				}
				i = (i + 1);
				global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType> nullable16 = default(global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>);
				nullable16 = null;
				if ((i < i5))
				{
					if ((unpacker.Read() == false))
					{
						// Type is the last position, index 19, and it goes through the same
						// read-then-subtree pattern as the reward arrays.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(19);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						// The nullable enum serializer turns a nil item into no value, and Type
						// then stays unchanged.
						nullable16 = this._serializer7.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker3 = default(global::MsgPack.Unpacker);
						subtreeUnpacker3 = null;
						subtreeUnpacker3 = unpacker.ReadSubtree();
						try
						{
							nullable16 = this._serializer7.UnpackFrom(subtreeUnpacker3);
						}
						finally
						{
							if ((subtreeUnpacker3 != null))
							{
								subtreeUnpacker3.Dispose();
							}
						}
					}
				}
				if (nullable16.HasValue)
				{
					result.Type = nullable16.Value;
				}
				i = (i + 1);
			}
			else
			{
				// Map form: i76 is the number of key/value pairs, and each pass reads one key and
				// then its value. Keys may come in any order and are matched by exact,
				// case-sensitive string comparison. A repeated key is read again and its later
				// value overwrites the earlier one.
				int i76 = default(int);
				i76 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i7 = 0; (i7 < i76); i7 = (i7 + 1))
				{
					string string1 = default(string);
					string1 = null;
					string string2 = default(string);
					string2 = null;
					// Each key must be a non-nil string. A nil key throws instead of being
					// skipped, because the value after it could not be matched to any member.
					string2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "MemberName");
					if ((string2 != null))
					{
						string1 = string2;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// The key is checked against each member name in turn. Only the matching
					// branch consumes the value, which keeps the unpacker aligned on the next key.
					if ((string1 == "Type"))
					{
						global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType> nullable17 = default(global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>);
						nullable17 = null;
						if ((unpacker.Read() == false))
						{
							// In the map form the missing-item error reports i7, the index of the
							// key/value pair, not the member's array position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i7);
						}
						// As in the array branch, a nested array or map value for Type goes
						// through a subtree reader so that the outer map stays positioned
						// correctly.
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							nullable17 = this._serializer7.UnpackFrom(unpacker);
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker4 = default(global::MsgPack.Unpacker);
							subtreeUnpacker4 = null;
							subtreeUnpacker4 = unpacker.ReadSubtree();
							try
							{
								nullable17 = this._serializer7.UnpackFrom(subtreeUnpacker4);
							}
							finally
							{
								if ((subtreeUnpacker4 != null))
								{
									subtreeUnpacker4.Dispose();
								}
							}
						}
						if (nullable17.HasValue)
						{
							result.Type = nullable17.Value;
						}
					}
					else
					{
						if ((string1 == "TextKey"))
						{
							string string3 = default(string);
							string3 = null;
							string3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "System.String TextKey");
							if ((string3 != null))
							{
								result.TextKey = string3;
							}
						}
						else
						{
							if ((string1 == "RemainingDamageToNextDamageRatioBonus"))
							{
								global::System.Nullable<uint> nullable18 = default(global::System.Nullable<uint>);
								nullable18 = null;
								// Both nullable uint members read nil as no value, and the
								// existing value is kept rather than set to null.
								nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "System.Nullable`1[System.UInt32] RemainingDamageToNextDamageRatioBonus");
								if (nullable18.HasValue)
								{
									result.RemainingDamageToNextDamageRatioBonus = nullable18;
								}
							}
							else
							{
								if ((string1 == "RaidBossID"))
								{
									global::System.Nullable<uint> nullable19 = default(global::System.Nullable<uint>);
									nullable19 = null;
									nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 RaidBossID");
									if (nullable19.HasValue)
									{
										result.RaidBossID = nullable19.Value;
									}
								}
								else
								{
									if ((string1 == "OwnPlayerDamage"))
									{
										global::System.Nullable<uint> nullable20 = default(global::System.Nullable<uint>);
										nullable20 = null;
										nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "System.Nullable`1[System.UInt32] OwnPlayerDamage");
										if (nullable20.HasValue)
										{
											result.OwnPlayerDamage = nullable20;
										}
									}
									else
									{
										if ((string1 == "MaxHP"))
										{
											global::System.Nullable<uint> nullable21 = default(global::System.Nullable<uint>);
											nullable21 = null;
											nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 MaxHP");
											if (nullable21.HasValue)
											{
												result.MaxHP = nullable21.Value;
											}
										}
										else
										{
											if ((string1 == "Lifetime"))
											{
												global::System.Nullable<uint> nullable22 = default(global::System.Nullable<uint>);
												nullable22 = null;
												nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 Lifetime");
												if (nullable22.HasValue)
												{
													result.Lifetime = nullable22.Value;
												}
											}
											else
											{
												if ((string1 == "Level"))
												{
													global::System.Nullable<byte> nullable23 = default(global::System.Nullable<byte>);
													nullable23 = null;
													nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Byte Level");
													if (nullable23.HasValue)
													{
														result.Level = nullable23.Value;
													}
												}
												else
												{
													if ((string1 == "IsDiscoveryPlayer"))
													{
														global::System.Nullable<bool> nullable24 = default(global::System.Nullable<bool>);
														nullable24 = null;
														nullable24 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Boolean IsDiscoveryPlayer");
														if (nullable24.HasValue)
														{
															result.IsDiscoveryPlayer = nullable24.Value;
														}
													}
													else
													{
														if ((string1 == "IsDefeated"))
														{
															global::System.Nullable<bool> nullable25 = default(global::System.Nullable<bool>);
															nullable25 = null;
															nullable25 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Boolean IsDefeated");
															if (nullable25.HasValue)
															{
																result.IsDefeated = nullable25.Value;
															}
														}
														else
														{
															if ((string1 == "ID"))
															{
																global::System.Nullable<uint> nullable26 = default(global::System.Nullable<uint>);
																nullable26 = null;
																nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 ID");
																if (nullable26.HasValue)
																{
																	result.ID = nullable26.Value;
																}
															}
															else
															{
																if ((string1 == "EscapedAt"))
																{
																	global::System.Nullable<uint> nullable27 = default(global::System.Nullable<uint>);
																	nullable27 = null;
																	nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 EscapedAt");
																	if (nullable27.HasValue)
																	{
																		result.EscapedAt = nullable27.Value;
																	}
																}
																else
																{
																	if ((string1 == "EntryRewards"))
																	{
																		global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp15 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
																		tmp15 = null;
																		// Reward arrays read the value explicitly before
																		// choosing between direct and subtree unpacking, the
																		// same way as in the array branch.
																		if ((unpacker.Read() == false))
																		{
																			throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i7);
																		}
																		if (((unpacker.IsArrayHeader == false) 
																					&& (unpacker.IsMapHeader == false)))
																		{
																			tmp15 = this._serializer3.UnpackFrom(unpacker);
																		}
																		else
																		{
																			global::MsgPack.Unpacker subtreeUnpacker4 = default(global::MsgPack.Unpacker);
																			subtreeUnpacker4 = null;
																			subtreeUnpacker4 = unpacker.ReadSubtree();
																			try
																			{
																				tmp15 = this._serializer3.UnpackFrom(subtreeUnpacker4);
																			}
																			finally
																			{
																				if ((subtreeUnpacker4 != null))
																				{
																					subtreeUnpacker4.Dispose();
																				}
																			}
																		}
																		if ((tmp15 != null))
																		{
																			result.EntryRewards = tmp15;
																		}
																	}
																	else
																	{
																		if ((string1 == "DiscoveryRewards"))
																		{
																			global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp16 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
																			tmp16 = null;
																			if ((unpacker.Read() == false))
																			{
																				throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i7);
																			}
																			if (((unpacker.IsArrayHeader == false) 
																						&& (unpacker.IsMapHeader == false)))
																			{
																				tmp16 = this._serializer3.UnpackFrom(unpacker);
																			}
																			else
																			{
																				global::MsgPack.Unpacker subtreeUnpacker5 = default(global::MsgPack.Unpacker);
																				subtreeUnpacker5 = null;
																				subtreeUnpacker5 = unpacker.ReadSubtree();
																				try
																				{
																					tmp16 = this._serializer3.UnpackFrom(subtreeUnpacker5);
																				}
																				finally
																				{
																					if ((subtreeUnpacker5 != null))
																					{
																						subtreeUnpacker5.Dispose();
																					}
																				}
																			}
																			// A nil DiscoveryRewards value gives a null array,
																			// which is not assigned.
																			if ((tmp16 != null))
																			{
																				result.DiscoveryRewards = tmp16;
																			}
																		}
																		else
																		{
																			if ((string1 == "CurrentHP"))
																			{
																				global::System.Nullable<uint> nullable28 = default(global::System.Nullable<uint>);
																				nullable28 = null;
																				nullable28 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 CurrentHP");
																				if (nullable28.HasValue)
																				{
																					result.CurrentHP = nullable28.Value;
																				}
																			}
																			else
																			{
																				if ((string1 == "CreatedAt"))
																				{
																					global::System.Nullable<uint> nullable29 = default(global::System.Nullable<uint>);
																					nullable29 = null;
																					nullable29 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 CreatedAt");
																					if (nullable29.HasValue)
																					{
																						result.CreatedAt = nullable29.Value;
																					}
																				}
																				else
																				{
																					if ((string1 == "ComboNum"))
																					{
																						global::System.Nullable<uint> nullable30 = default(global::System.Nullable<uint>);
																						nullable30 = null;
																						nullable30 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 ComboNum");
																						if (nullable30.HasValue)
																						{
																							result.ComboNum = nullable30.Value;
																						}
																					}
																					else
																					{
																						if ((string1 == "CharacterID"))
																						{
																							global::System.Nullable<uint> nullable31 = default(global::System.Nullable<uint>);
																							nullable31 = null;
																							nullable31 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "UInt32 CharacterID");
																							if (nullable31.HasValue)
																							{
																								result.CharacterID = nullable31.Value;
																							}
																						}
																						else
																						{
																							if ((string1 == "CanBattleWithoutBP"))
																							{
																								global::System.Nullable<bool> nullable32 = default(global::System.Nullable<bool>);
																								nullable32 = null;
																								nullable32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Boolean CanBattleWithoutBP");
																								if (nullable32.HasValue)
																								{
																									result.CanBattleWithoutBP = nullable32.Value;
																								}
																							}
																							else
																							{
																								// BattlePlayerNum is the last name checked, and only
																								// a key matching none of the member names falls
																								// through past it.
																								if ((string1 == "BattlePlayerNum"))
																								{
																									global::System.Nullable<byte> nullable33 = default(global::System.Nullable<byte>);
																									nullable33 = null;
																									nullable33 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBoss), "Byte BattlePlayerNum");
																									if (nullable33.HasValue)
																									{
																										result.BattlePlayerNum = nullable33.Value;
																									}
																								}
																								else
																								{
																									// A key that names no member has its value skipped,
																									// including any nested array or map under it. This
																									// keeps the next key in place, so extra fields from
																									// a newer payload do not break reading.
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
			// Both branches return the same object. Members that never arrived still hold whatever
			// the RaidBoss constructor set.
			return result;
		}
		
		/// <summary>
		///    Simulates conditional operator "?:".
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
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
