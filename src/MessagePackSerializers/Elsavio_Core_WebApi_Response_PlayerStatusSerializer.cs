/*
 * Converts PlayerStatus objects to and from MessagePack with the MsgPack library. Packing always
 * writes a 36-item array in which the properties sit in case-insensitive name order, using
 * per-type serializers that the constructor fetches once from the SerializationContext. Unpacking
 * accepts either that positional array or a map keyed by property name. Either way, each value
 * goes into a nullable temporary and is copied onto a freshly constructed PlayerStatus only when
 * present, so absent or nil entries keep what the constructor set. The array form carries no
 * names, so the pack order, the header count and the array-branch read order must stay in step.
 * The disabled warnings cover locals and fields that are declared or assigned without later use,
 * which the declare-then-assign style below produces.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 414
using System;
using System.Linq;
using MsgPack;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///    <see cref="MsgPack.Serialization.MessagePackSerializer{Elsavio.Core.WebApi.Response.PlayerStatus}" /> for <see cref="Elsavio.Core.WebApi.Response.PlayerStatus" />.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_PlayerStatusSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerStatus>
	{
		
		/// <summary>
		/// Shared UInt32 serializer for packing: 23 of the 36 array slots, from
		/// ActionLevelPointRecoveryNum at position 0 to VipExpInLevel at position 34, go through
		/// this single instance; unpacking does not use it.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.UInt32> _serializer0;
		
		/// <summary>
		/// Packs the single Boolean member, CanJoinBeginnerGuildChat, at array position 5.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Boolean> _serializer1;
		
		/// <summary>
		/// Nullable UInt32 serializer used only for GuildID at position 12, the one UInt32 member
		/// whose type allows null.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::System.UInt32>> _serializer2;
		
		/// <summary>
		/// Serializer for the nullable GuildRole value type; besides packing position 14, it is the
		/// only field also used when unpacking, in both the array and the map branches.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRole>> _serializer3;
		
		/// <summary>
		/// Byte serializer shared by LastActionLevelPoint at position 16 and MaxActionLevelPoint at
		/// position 23.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Byte> _serializer4;
		
		/// <summary>
		/// UInt16 serializer shared by seven members: LastBP, LastStamina, Level, MaxBP,
		/// MaxStamina, TutorialStep and VipLevel.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.UInt16> _serializer5;
		
		/// <summary>
		/// String serializer used only for Name at position 26.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer6;
		
		/// <summary>
		/// Fetches each member serializer once from the context, so PackToCore can reuse them for
		/// every object it writes. Which concrete serializer comes back for each type is decided by
		/// the context. Each lookup passes a null PolymorphismSchema, so no polymorphism schema is
		/// applied to any member.
		/// </summary>
		public Elsavio_Core_WebApi_Response_PlayerStatusSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// Each schema local is declared with its default and then set to null; the pair has
			// the same effect as a single null assignment.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<System.UInt32>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<System.Boolean>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<System.Nullable<System.UInt32>>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			// GuildRole must be a value type, since it is wrapped in Nullable; its serializer
			// comes from the same context as the built-in types.
			this._serializer3 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.Guild.GuildRole>>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<System.Byte>(schema4);
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer5 = context.GetSerializer<System.UInt16>(schema5);
			global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema6 = null;
			// The order of these lookups has no effect on the wire format, which is fixed entirely
			// by the call order in PackToCore.
			this._serializer6 = context.GetSerializer<System.String>(schema6);
		}
		
		/// <summary>
		/// Writes the object as a fixed-length array with no member names: the header announces 36
		/// items, and exactly 36 PackTo calls follow, one per property. A reader can only interpret
		/// the data by position, which is why the array branch of UnpackFromCore reads the same
		/// positions in the same sequence. Adding, removing or reordering a property means changing
		/// the header count, this call list and the array branch together.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerStatus objectTree)
		{
			// This count must equal the number of PackTo calls below, or the array written would
			// not hold the number of items its header states.
			packer.PackArrayHeader(36);
			this._serializer0.PackTo(packer, objectTree.ActionLevelPointRecoveryNum);
			this._serializer0.PackTo(packer, objectTree.ArenaPoint);
			this._serializer0.PackTo(packer, objectTree.AvatarCharacterID);
			// Positions 0 to 4 are all UInt32 values, written through the shared _serializer0.
			this._serializer0.PackTo(packer, objectTree.BegginerPurchaseLimitAt);
			this._serializer0.PackTo(packer, objectTree.BPRecoveryNum);
			// Position 5 holds the only Boolean.
			this._serializer1.PackTo(packer, objectTree.CanJoinBeginnerGuildChat);
			this._serializer0.PackTo(packer, objectTree.Exp);
			this._serializer0.PackTo(packer, objectTree.ExpeditionPoint);
			this._serializer0.PackTo(packer, objectTree.ExpInLevel);
			this._serializer0.PackTo(packer, objectTree.FreeGem);
			this._serializer0.PackTo(packer, objectTree.Gold);
			this._serializer0.PackTo(packer, objectTree.GoldRecoveryNum);
			// Position 12 goes through the nullable serializer, so GuildID is written with its
			// nullable type rather than as a plain UInt32.
			this._serializer2.PackTo(packer, objectTree.GuildID);
			this._serializer0.PackTo(packer, objectTree.GuildPoint);
			// Position 14; if the stream ends before this item, UnpackFromCore reports this same
			// index.
			this._serializer3.PackTo(packer, objectTree.GuildRole);
			this._serializer0.PackTo(packer, objectTree.LanguageID);
			// Positions 16 and 23 are the two Byte members; the small counters at 18, 20, 22, 24,
			// 25, 32 and 35 are UInt16.
			this._serializer4.PackTo(packer, objectTree.LastActionLevelPoint);
			this._serializer0.PackTo(packer, objectTree.LastActionLevelPointUpdatedAt);
			this._serializer5.PackTo(packer, objectTree.LastBP);
			this._serializer0.PackTo(packer, objectTree.LastBPUpdatedAt);
			this._serializer5.PackTo(packer, objectTree.LastStamina);
			this._serializer0.PackTo(packer, objectTree.LastStaminaUpdatedAt);
			this._serializer5.PackTo(packer, objectTree.Level);
			this._serializer4.PackTo(packer, objectTree.MaxActionLevelPoint);
			this._serializer5.PackTo(packer, objectTree.MaxBP);
			this._serializer5.PackTo(packer, objectTree.MaxStamina);
			// Position 26 holds the only reference-typed member.
			this._serializer6.PackTo(packer, objectTree.Name);
			this._serializer0.PackTo(packer, objectTree.PaidGem);
			this._serializer0.PackTo(packer, objectTree.PlayerID);
			this._serializer0.PackTo(packer, objectTree.StaminaRecoveryNum);
			this._serializer0.PackTo(packer, objectTree.TotalGem);
			this._serializer0.PackTo(packer, objectTree.TutorialFlags);
			this._serializer5.PackTo(packer, objectTree.TutorialStep);
			this._serializer0.PackTo(packer, objectTree.VipExp);
			this._serializer0.PackTo(packer, objectTree.VipExpInLevel);
			// Last slot, index 35, which closes the 36-item array.
			this._serializer5.PackTo(packer, objectTree.VipLevel);
		}
		
		/// <summary>
		/// Builds a new PlayerStatus and fills it from the container the unpacker is positioned on:
		/// an array is read by position, and anything else is read by member name as a map. Every
		/// value passes through a nullable temporary, so an entry that is nil or absent leaves the
		/// property at its constructor value instead of overwriting it with a default. Properties
		/// are assigned as they are read, so if a read throws partway through, the exception
		/// propagates and no object is returned.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.PlayerStatus UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.PlayerStatus result = default(global::Elsavio.Core.WebApi.Response.PlayerStatus);
			// Created before any data is read, so every property the stream does not supply keeps
			// the value the parameterless PlayerStatus constructor gives it.
			result = new global::Elsavio.Core.WebApi.Response.PlayerStatus();
			// The unpacker is already on the container header here. The array form is the one
			// PackToCore produces, and the else branch treats the header as a map.
			if (unpacker.IsArrayHeader)
			{
				int nextIndex = default(int);
				// nextIndex is the zero-based position of the item about to be read, so it stays
				// aligned with the position list in PackToCore.
				nextIndex = 0;
				int itemsCount = default(int);
				// itemsCount is the length from the array header. Worked example: for an array of
				// 3 items [10, 20, 30], positions 0 to 2 fill ActionLevelPointRecoveryNum,
				// ArenaPoint and AvatarCharacterID. For positions 3 to 35 the nextIndex <
				// itemsCount test fails, nothing more is read, and those properties keep their
				// constructor values.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<System.UInt32> tmp0 = default(global::System.Nullable<System.UInt32>);
				tmp0 = null;
				// Reading only while nextIndex is below itemsCount lets a shorter array load
				// without error; this branch reads at most positions 0 through 35.
				if (nextIndex < itemsCount)
				{
					// The helper consumes the next item itself and returns a nullable UInt32, so
					// no separate Read call precedes it.
					tmp0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ActionLevelPointRecoveryNum");
				}
				// A null temporary, whether from a position past the end of the array or from the
				// helper, is not copied, so the property is not reset to zero.
				if (tmp0.HasValue)
				{
					result.ActionLevelPointRecoveryNum = tmp0.Value;
				}
				// Incremented unconditionally, even past itemsCount, so each later test compares
				// against the fixed position of its own member.
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp1 = default(global::System.Nullable<System.UInt32>);
				tmp1 = null;
				if (nextIndex < itemsCount)
				{
					// Position 1; if the array holds just one item, this test fails and ArenaPoint
					// keeps its constructed value.
					tmp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ArenaPoint");
				}
				if (tmp1.HasValue)
				{
					result.ArenaPoint = tmp1.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp2 = default(global::System.Nullable<System.UInt32>);
				tmp2 = null;
				if (nextIndex < itemsCount)
				{
					// Position 2; with an itemsCount of 2, this is the first member left unread.
					tmp2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 AvatarCharacterID");
				}
				if (tmp2.HasValue)
				{
					result.AvatarCharacterID = tmp2.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp3 = default(global::System.Nullable<System.UInt32>);
				tmp3 = null;
				if (nextIndex < itemsCount)
				{
					// Position 3 must match the fourth PackTo call in PackToCore; the label string
					// passed to the helper carries the member's type and name.
					tmp3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 BegginerPurchaseLimitAt");
				}
				if (tmp3.HasValue)
				{
					result.BegginerPurchaseLimitAt = tmp3.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp4 = default(global::System.Nullable<System.UInt32>);
				tmp4 = null;
				if (nextIndex < itemsCount)
				{
					tmp4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 BPRecoveryNum");
				}
				if (tmp4.HasValue)
				{
					result.BPRecoveryNum = tmp4.Value;
				}
				nextIndex++;
				global::System.Nullable<System.Boolean> tmp5 = default(global::System.Nullable<System.Boolean>);
				tmp5 = null;
				if (nextIndex < itemsCount)
				{
					// Position 5 uses the Boolean helper, the read-side counterpart of
					// _serializer1.
					tmp5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "Boolean CanJoinBeginnerGuildChat");
				}
				if (tmp5.HasValue)
				{
					result.CanJoinBeginnerGuildChat = tmp5.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp6 = default(global::System.Nullable<System.UInt32>);
				tmp6 = null;
				if (nextIndex < itemsCount)
				{
					// Positions 6 to 8 are Exp, ExpeditionPoint and ExpInLevel, all UInt32, in the
					// same order PackToCore writes them.
					tmp6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 Exp");
				}
				if (tmp6.HasValue)
				{
					result.Exp = tmp6.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp7 = default(global::System.Nullable<System.UInt32>);
				tmp7 = null;
				if (nextIndex < itemsCount)
				{
					tmp7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ExpeditionPoint");
				}
				if (tmp7.HasValue)
				{
					result.ExpeditionPoint = tmp7.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp8 = default(global::System.Nullable<System.UInt32>);
				tmp8 = null;
				if (nextIndex < itemsCount)
				{
					tmp8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ExpInLevel");
				}
				if (tmp8.HasValue)
				{
					result.ExpInLevel = tmp8.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp9 = default(global::System.Nullable<System.UInt32>);
				tmp9 = null;
				if (nextIndex < itemsCount)
				{
					// Position 9; the related PaidGem and TotalGem come much later, at 27 and 30.
					tmp9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 FreeGem");
				}
				if (tmp9.HasValue)
				{
					result.FreeGem = tmp9.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp10 = default(global::System.Nullable<System.UInt32>);
				tmp10 = null;
				if (nextIndex < itemsCount)
				{
					tmp10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 Gold");
				}
				if (tmp10.HasValue)
				{
					result.Gold = tmp10.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp11 = default(global::System.Nullable<System.UInt32>);
				tmp11 = null;
				if (nextIndex < itemsCount)
				{
					// Position 11, the last member before the guild-related values at positions 12
					// to 14.
					tmp11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 GoldRecoveryNum");
				}
				if (tmp11.HasValue)
				{
					result.GoldRecoveryNum = tmp11.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp12 = default(global::System.Nullable<System.UInt32>);
				tmp12 = null;
				if (nextIndex < itemsCount)
				{
					// The label for GuildID names its nullable type, because the property itself
					// is Nullable<UInt32>.
					tmp12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "System.Nullable`1[System.UInt32] GuildID");
				}
				if (tmp12.HasValue)
				{
					// The nullable temporary is assigned whole rather than through Value, because
					// GuildID is itself nullable. The HasValue test still means a nil at position
					// 12 leaves the existing GuildID in place rather than setting it to null.
					result.GuildID = tmp12;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp13 = default(global::System.Nullable<System.UInt32>);
				tmp13 = null;
				if (nextIndex < itemsCount)
				{
					tmp13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 GuildPoint");
				}
				if (tmp13.HasValue)
				{
					result.GuildPoint = tmp13.Value;
				}
				nextIndex++;
				// GuildRole is the only member read through its serializer field instead of an
				// UnpackHelpers method, so the item has to be read by hand here.
				global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRole> tmp14 = default(global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRole>);
				tmp14 = null;
				if (nextIndex < itemsCount)
				{
					// Moves the unpacker onto item 14. Running out of data at this point throws a
					// missing-item error carrying that index instead of returning a partial
					// object.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(14);
					}
					// A scalar item is handed to the serializer on the main unpacker; an array or
					// map item is read through a subtree unpacker confined to that container.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						tmp14 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
						disposable0 = null;
						try
						{
							// ReadSubtree gives a reader limited to the current container, so
							// _serializer3 works only within item 14 and does not read into the
							// items that follow.
							disposable0 = unpacker.ReadSubtree();
							tmp14 = this._serializer3.UnpackFrom(disposable0);
						}
						finally
						{
							// The finally block disposes the subtree reader even when UnpackFrom
							// throws; the null check covers a failure in ReadSubtree itself,
							// before disposable0 was assigned.
							if (((object)(disposable0)) != null)
							{
								((global::System.IDisposable)(disposable0)).Dispose();
							}
						}
					}
				}
				if (tmp14.HasValue)
				{
					// As with GuildID, the whole nullable value is stored, and only when it is
					// present.
					result.GuildRole = tmp14;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp15 = default(global::System.Nullable<System.UInt32>);
				tmp15 = null;
				if (nextIndex < itemsCount)
				{
					// Position 15; reading returns to the helper pattern after the hand-written
					// GuildRole block.
					tmp15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LanguageID");
				}
				if (tmp15.HasValue)
				{
					result.LanguageID = tmp15.Value;
				}
				nextIndex++;
				global::System.Nullable<System.Byte> tmp16 = default(global::System.Nullable<System.Byte>);
				tmp16 = null;
				if (nextIndex < itemsCount)
				{
					// Position 16 uses the Byte helper, matching the Byte type of
					// LastActionLevelPoint.
					tmp16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "Byte LastActionLevelPoint");
				}
				if (tmp16.HasValue)
				{
					result.LastActionLevelPoint = tmp16.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp17 = default(global::System.Nullable<System.UInt32>);
				tmp17 = null;
				if (nextIndex < itemsCount)
				{
					// Position 17 is a UInt32 read right after the Byte at 16. Each helper call is
					// typed to its own member, so mixing widths does not shift positions.
					tmp17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LastActionLevelPointUpdatedAt");
				}
				if (tmp17.HasValue)
				{
					result.LastActionLevelPointUpdatedAt = tmp17.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt16> tmp18 = default(global::System.Nullable<System.UInt16>);
				tmp18 = null;
				if (nextIndex < itemsCount)
				{
					// Position 18, the first of the UInt16 members read with the UInt16 helper.
					tmp18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 LastBP");
				}
				if (tmp18.HasValue)
				{
					result.LastBP = tmp18.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp19 = default(global::System.Nullable<System.UInt32>);
				tmp19 = null;
				if (nextIndex < itemsCount)
				{
					tmp19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LastBPUpdatedAt");
				}
				if (tmp19.HasValue)
				{
					result.LastBPUpdatedAt = tmp19.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt16> tmp20 = default(global::System.Nullable<System.UInt16>);
				tmp20 = null;
				if (nextIndex < itemsCount)
				{
					// Positions 20 and 21 pair LastStamina with the UInt32 LastStaminaUpdatedAt,
					// as positions 18 and 19 do for LastBP.
					tmp20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 LastStamina");
				}
				if (tmp20.HasValue)
				{
					result.LastStamina = tmp20.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp21 = default(global::System.Nullable<System.UInt32>);
				tmp21 = null;
				if (nextIndex < itemsCount)
				{
					tmp21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LastStaminaUpdatedAt");
				}
				if (tmp21.HasValue)
				{
					result.LastStaminaUpdatedAt = tmp21.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt16> tmp22 = default(global::System.Nullable<System.UInt16>);
				tmp22 = null;
				if (nextIndex < itemsCount)
				{
					// Level at position 22 sits between LastStaminaUpdatedAt and
					// MaxActionLevelPoint, the same neighbours it has in PackToCore.
					tmp22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 Level");
				}
				if (tmp22.HasValue)
				{
					result.Level = tmp22.Value;
				}
				nextIndex++;
				global::System.Nullable<System.Byte> tmp23 = default(global::System.Nullable<System.Byte>);
				tmp23 = null;
				if (nextIndex < itemsCount)
				{
					// Position 23 is the second Byte member.
					tmp23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "Byte MaxActionLevelPoint");
				}
				if (tmp23.HasValue)
				{
					result.MaxActionLevelPoint = tmp23.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt16> tmp24 = default(global::System.Nullable<System.UInt16>);
				tmp24 = null;
				if (nextIndex < itemsCount)
				{
					tmp24 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 MaxBP");
				}
				if (tmp24.HasValue)
				{
					result.MaxBP = tmp24.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt16> tmp25 = default(global::System.Nullable<System.UInt16>);
				tmp25 = null;
				if (nextIndex < itemsCount)
				{
					// Position 25 is the last UInt16 before Name.
					tmp25 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 MaxStamina");
				}
				if (tmp25.HasValue)
				{
					result.MaxStamina = tmp25.Value;
				}
				nextIndex++;
				global::System.String tmp26 = default(global::System.String);
				tmp26 = null;
				if (nextIndex < itemsCount)
				{
					// Position 26; the string helper returns a reference, so presence is tested
					// with a null check instead of HasValue.
					tmp26 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "System.String Name");
				}
				// A nil or missing Name leaves the constructor's Name in place rather than storing
				// null.
				if (tmp26 != null)
				{
					result.Name = tmp26;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp27 = default(global::System.Nullable<System.UInt32>);
				tmp27 = null;
				if (nextIndex < itemsCount)
				{
					tmp27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 PaidGem");
				}
				if (tmp27.HasValue)
				{
					result.PaidGem = tmp27.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp28 = default(global::System.Nullable<System.UInt32>);
				tmp28 = null;
				if (nextIndex < itemsCount)
				{
					tmp28 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 PlayerID");
				}
				if (tmp28.HasValue)
				{
					// PlayerID sits at position 28, not first, because positions follow the order
					// of the property names.
					result.PlayerID = tmp28.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp29 = default(global::System.Nullable<System.UInt32>);
				tmp29 = null;
				if (nextIndex < itemsCount)
				{
					// Positions 29 to 31 are UInt32 values.
					tmp29 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 StaminaRecoveryNum");
				}
				if (tmp29.HasValue)
				{
					result.StaminaRecoveryNum = tmp29.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp30 = default(global::System.Nullable<System.UInt32>);
				tmp30 = null;
				if (nextIndex < itemsCount)
				{
					tmp30 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 TotalGem");
				}
				if (tmp30.HasValue)
				{
					result.TotalGem = tmp30.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp31 = default(global::System.Nullable<System.UInt32>);
				tmp31 = null;
				if (nextIndex < itemsCount)
				{
					tmp31 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 TutorialFlags");
				}
				if (tmp31.HasValue)
				{
					result.TutorialFlags = tmp31.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt16> tmp32 = default(global::System.Nullable<System.UInt16>);
				tmp32 = null;
				if (nextIndex < itemsCount)
				{
					// Position 32 switches back to the UInt16 helper.
					tmp32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 TutorialStep");
				}
				if (tmp32.HasValue)
				{
					result.TutorialStep = tmp32.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp33 = default(global::System.Nullable<System.UInt32>);
				tmp33 = null;
				if (nextIndex < itemsCount)
				{
					// Positions 33 and 34 are UInt32 and position 35 is UInt16, the same widths
					// _serializer0 and _serializer5 use when packing.
					tmp33 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 VipExp");
				}
				if (tmp33.HasValue)
				{
					result.VipExp = tmp33.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt32> tmp34 = default(global::System.Nullable<System.UInt32>);
				tmp34 = null;
				if (nextIndex < itemsCount)
				{
					tmp34 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 VipExpInLevel");
				}
				if (tmp34.HasValue)
				{
					result.VipExpInLevel = tmp34.Value;
				}
				nextIndex++;
				global::System.Nullable<System.UInt16> tmp35 = default(global::System.Nullable<System.UInt16>);
				tmp35 = null;
				if (nextIndex < itemsCount)
				{
					// Position 35 is the last position this branch reads.
					tmp35 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 VipLevel");
				}
				if (tmp35.HasValue)
				{
					result.VipLevel = tmp35.Value;
				}
				// The final increment brings nextIndex to 36, matching the header count PackToCore
				// writes.
				nextIndex++;
			}
			else
			{
				// Map branch: memberCount is the number of key/value pairs announced by the
				// header.
				int memberCount = default(int);
				memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Each pass reads one key and then exactly one value, so the unpacker stays on the
				// boundary between pairs; every branch of the switch, including the default,
				// consumes the value.
				for (int i = 0; i < memberCount; i++)
				{
					global::System.String memberName = default(global::System.String);
					memberName = null;
					global::System.String tmp36 = default(global::System.String);
					tmp36 = null;
					// Reads the key as a string.
					tmp36 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "MemberName");
					if (tmp36 != null)
					{
						memberName = tmp36;
					}
					else
					{
						// A nil key throws instead of being skipped, since the value that follows
						// has no member to go to.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Matching is exact and case-sensitive, because a C# string switch compares
					// ordinally; a key such as "level" falls to the default case. Duplicate keys
					// are applied in turn, so the last one wins. Worked example: a map {"Level":
					// 5, "Extra": 1} sets Level to 5, skips the value of "Extra", and leaves every
					// other property at its constructor value.
					switch (memberName)
					{
						// The cases appear in reverse name order; their order has no effect on
						// matching.
						case "VipLevel":
						{
							global::System.Nullable<System.UInt16> tmp37 = default(global::System.Nullable<System.UInt16>);
							tmp37 = null;
							// Unlike in the array branch there is no index test here: the key
							// guarantees that a value follows, and the helper reads it directly.
							tmp37 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 VipLevel");
							if (tmp37.HasValue)
							{
								result.VipLevel = tmp37.Value;
							}
							break;
						}
						case "VipExpInLevel":
						{
							global::System.Nullable<System.UInt32> tmp38 = default(global::System.Nullable<System.UInt32>);
							tmp38 = null;
							// Keys are independent of position, so a map may list VipExpInLevel
							// before or after VipLevel with the same result.
							tmp38 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 VipExpInLevel");
							if (tmp38.HasValue)
							{
								result.VipExpInLevel = tmp38.Value;
							}
							break;
						}
						case "VipExp":
						{
							global::System.Nullable<System.UInt32> tmp39 = default(global::System.Nullable<System.UInt32>);
							tmp39 = null;
							tmp39 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 VipExp");
							if (tmp39.HasValue)
							{
								result.VipExp = tmp39.Value;
							}
							break;
						}
						case "TutorialStep":
						{
							global::System.Nullable<System.UInt16> tmp40 = default(global::System.Nullable<System.UInt16>);
							tmp40 = null;
							tmp40 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 TutorialStep");
							if (tmp40.HasValue)
							{
								result.TutorialStep = tmp40.Value;
							}
							break;
						}
						case "TutorialFlags":
						{
							global::System.Nullable<System.UInt32> tmp41 = default(global::System.Nullable<System.UInt32>);
							tmp41 = null;
							tmp41 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 TutorialFlags");
							if (tmp41.HasValue)
							{
								result.TutorialFlags = tmp41.Value;
							}
							break;
						}
						case "TotalGem":
						{
							global::System.Nullable<System.UInt32> tmp42 = default(global::System.Nullable<System.UInt32>);
							tmp42 = null;
							tmp42 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 TotalGem");
							if (tmp42.HasValue)
							{
								result.TotalGem = tmp42.Value;
							}
							break;
						}
						case "StaminaRecoveryNum":
						{
							global::System.Nullable<System.UInt32> tmp43 = default(global::System.Nullable<System.UInt32>);
							tmp43 = null;
							tmp43 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 StaminaRecoveryNum");
							if (tmp43.HasValue)
							{
								result.StaminaRecoveryNum = tmp43.Value;
							}
							break;
						}
						case "PlayerID":
						{
							global::System.Nullable<System.UInt32> tmp44 = default(global::System.Nullable<System.UInt32>);
							tmp44 = null;
							// PlayerID is matched by name here, so its value is applied however
							// many entries precede it.
							tmp44 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 PlayerID");
							if (tmp44.HasValue)
							{
								result.PlayerID = tmp44.Value;
							}
							break;
						}
						case "PaidGem":
						{
							global::System.Nullable<System.UInt32> tmp45 = default(global::System.Nullable<System.UInt32>);
							tmp45 = null;
							tmp45 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 PaidGem");
							if (tmp45.HasValue)
							{
								result.PaidGem = tmp45.Value;
							}
							break;
						}
						case "Name":
						{
							global::System.String tmp46 = default(global::System.String);
							tmp46 = null;
							// Same null test as in the array branch: a nil Name value keeps the
							// constructed Name.
							tmp46 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "System.String Name");
							if (tmp46 != null)
							{
								result.Name = tmp46;
							}
							break;
						}
						case "MaxStamina":
						{
							global::System.Nullable<System.UInt16> tmp47 = default(global::System.Nullable<System.UInt16>);
							tmp47 = null;
							tmp47 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 MaxStamina");
							if (tmp47.HasValue)
							{
								result.MaxStamina = tmp47.Value;
							}
							break;
						}
						case "MaxBP":
						{
							global::System.Nullable<System.UInt16> tmp48 = default(global::System.Nullable<System.UInt16>);
							tmp48 = null;
							tmp48 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 MaxBP");
							if (tmp48.HasValue)
							{
								result.MaxBP = tmp48.Value;
							}
							break;
						}
						case "MaxActionLevelPoint":
						{
							global::System.Nullable<System.Byte> tmp49 = default(global::System.Nullable<System.Byte>);
							tmp49 = null;
							// Byte helper, as for position 23 in the array branch.
							tmp49 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "Byte MaxActionLevelPoint");
							if (tmp49.HasValue)
							{
								result.MaxActionLevelPoint = tmp49.Value;
							}
							break;
						}
						case "Level":
						{
							global::System.Nullable<System.UInt16> tmp50 = default(global::System.Nullable<System.UInt16>);
							tmp50 = null;
							tmp50 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 Level");
							if (tmp50.HasValue)
							{
								result.Level = tmp50.Value;
							}
							break;
						}
						case "LastStaminaUpdatedAt":
						{
							global::System.Nullable<System.UInt32> tmp51 = default(global::System.Nullable<System.UInt32>);
							tmp51 = null;
							tmp51 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LastStaminaUpdatedAt");
							if (tmp51.HasValue)
							{
								result.LastStaminaUpdatedAt = tmp51.Value;
							}
							break;
						}
						case "LastStamina":
						{
							global::System.Nullable<System.UInt16> tmp52 = default(global::System.Nullable<System.UInt16>);
							tmp52 = null;
							tmp52 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 LastStamina");
							if (tmp52.HasValue)
							{
								result.LastStamina = tmp52.Value;
							}
							break;
						}
						case "LastBPUpdatedAt":
						{
							global::System.Nullable<System.UInt32> tmp53 = default(global::System.Nullable<System.UInt32>);
							tmp53 = null;
							tmp53 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LastBPUpdatedAt");
							if (tmp53.HasValue)
							{
								result.LastBPUpdatedAt = tmp53.Value;
							}
							break;
						}
						case "LastBP":
						{
							global::System.Nullable<System.UInt16> tmp54 = default(global::System.Nullable<System.UInt16>);
							tmp54 = null;
							tmp54 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt16 LastBP");
							if (tmp54.HasValue)
							{
								result.LastBP = tmp54.Value;
							}
							break;
						}
						case "LastActionLevelPointUpdatedAt":
						{
							global::System.Nullable<System.UInt32> tmp55 = default(global::System.Nullable<System.UInt32>);
							tmp55 = null;
							tmp55 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LastActionLevelPointUpdatedAt");
							if (tmp55.HasValue)
							{
								result.LastActionLevelPointUpdatedAt = tmp55.Value;
							}
							break;
						}
						case "LastActionLevelPoint":
						{
							global::System.Nullable<System.Byte> tmp56 = default(global::System.Nullable<System.Byte>);
							tmp56 = null;
							tmp56 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "Byte LastActionLevelPoint");
							if (tmp56.HasValue)
							{
								result.LastActionLevelPoint = tmp56.Value;
							}
							break;
						}
						case "LanguageID":
						{
							global::System.Nullable<System.UInt32> tmp57 = default(global::System.Nullable<System.UInt32>);
							tmp57 = null;
							tmp57 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 LanguageID");
							if (tmp57.HasValue)
							{
								result.LanguageID = tmp57.Value;
							}
							break;
						}
						// Same hand-written read as in the array branch, except that a missing
						// value reports the loop counter i, the pair's position in the map,
						// instead of the fixed index 14.
						case "GuildRole":
						{
							global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRole> tmp58 = default(global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRole>);
							tmp58 = null;
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								tmp58 = this._serializer3.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
								disposable1 = null;
								try
								{
									// The subtree reader is confined to this pair's value, so
									// _serializer3 does not read into the next key.
									disposable1 = unpacker.ReadSubtree();
									tmp58 = this._serializer3.UnpackFrom(disposable1);
								}
								finally
								{
									// Disposed in the finally block whether or not UnpackFrom
									// succeeds.
									if (((object)(disposable1)) != null)
									{
										((global::System.IDisposable)(disposable1)).Dispose();
									}
								}
							}
							if (tmp58.HasValue)
							{
								result.GuildRole = tmp58;
							}
							break;
						}
						case "GuildPoint":
						{
							global::System.Nullable<System.UInt32> tmp59 = default(global::System.Nullable<System.UInt32>);
							tmp59 = null;
							tmp59 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 GuildPoint");
							if (tmp59.HasValue)
							{
								result.GuildPoint = tmp59.Value;
							}
							break;
						}
						case "GuildID":
						{
							global::System.Nullable<System.UInt32> tmp60 = default(global::System.Nullable<System.UInt32>);
							tmp60 = null;
							tmp60 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "System.Nullable`1[System.UInt32] GuildID");
							if (tmp60.HasValue)
							{
								// As in the array branch, a nil GuildID leaves the current value
								// in place instead of clearing it.
								result.GuildID = tmp60;
							}
							break;
						}
						case "GoldRecoveryNum":
						{
							global::System.Nullable<System.UInt32> tmp61 = default(global::System.Nullable<System.UInt32>);
							tmp61 = null;
							tmp61 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 GoldRecoveryNum");
							if (tmp61.HasValue)
							{
								result.GoldRecoveryNum = tmp61.Value;
							}
							break;
						}
						case "Gold":
						{
							global::System.Nullable<System.UInt32> tmp62 = default(global::System.Nullable<System.UInt32>);
							tmp62 = null;
							tmp62 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 Gold");
							if (tmp62.HasValue)
							{
								result.Gold = tmp62.Value;
							}
							break;
						}
						case "FreeGem":
						{
							global::System.Nullable<System.UInt32> tmp63 = default(global::System.Nullable<System.UInt32>);
							tmp63 = null;
							tmp63 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 FreeGem");
							if (tmp63.HasValue)
							{
								result.FreeGem = tmp63.Value;
							}
							break;
						}
						case "ExpInLevel":
						{
							global::System.Nullable<System.UInt32> tmp64 = default(global::System.Nullable<System.UInt32>);
							tmp64 = null;
							tmp64 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ExpInLevel");
							if (tmp64.HasValue)
							{
								result.ExpInLevel = tmp64.Value;
							}
							break;
						}
						case "ExpeditionPoint":
						{
							global::System.Nullable<System.UInt32> tmp65 = default(global::System.Nullable<System.UInt32>);
							tmp65 = null;
							tmp65 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ExpeditionPoint");
							if (tmp65.HasValue)
							{
								result.ExpeditionPoint = tmp65.Value;
							}
							break;
						}
						case "Exp":
						{
							global::System.Nullable<System.UInt32> tmp66 = default(global::System.Nullable<System.UInt32>);
							tmp66 = null;
							tmp66 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 Exp");
							if (tmp66.HasValue)
							{
								result.Exp = tmp66.Value;
							}
							break;
						}
						case "CanJoinBeginnerGuildChat":
						{
							global::System.Nullable<System.Boolean> tmp67 = default(global::System.Nullable<System.Boolean>);
							tmp67 = null;
							// Boolean member read with the Boolean helper, the map counterpart of
							// position 5.
							tmp67 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "Boolean CanJoinBeginnerGuildChat");
							if (tmp67.HasValue)
							{
								result.CanJoinBeginnerGuildChat = tmp67.Value;
							}
							break;
						}
						case "BPRecoveryNum":
						{
							global::System.Nullable<System.UInt32> tmp68 = default(global::System.Nullable<System.UInt32>);
							tmp68 = null;
							tmp68 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 BPRecoveryNum");
							if (tmp68.HasValue)
							{
								result.BPRecoveryNum = tmp68.Value;
							}
							break;
						}
						case "BegginerPurchaseLimitAt":
						{
							global::System.Nullable<System.UInt32> tmp69 = default(global::System.Nullable<System.UInt32>);
							tmp69 = null;
							tmp69 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 BegginerPurchaseLimitAt");
							if (tmp69.HasValue)
							{
								result.BegginerPurchaseLimitAt = tmp69.Value;
							}
							break;
						}
						case "AvatarCharacterID":
						{
							global::System.Nullable<System.UInt32> tmp70 = default(global::System.Nullable<System.UInt32>);
							tmp70 = null;
							tmp70 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 AvatarCharacterID");
							if (tmp70.HasValue)
							{
								result.AvatarCharacterID = tmp70.Value;
							}
							break;
						}
						case "ArenaPoint":
						{
							global::System.Nullable<System.UInt32> tmp71 = default(global::System.Nullable<System.UInt32>);
							tmp71 = null;
							tmp71 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ArenaPoint");
							if (tmp71.HasValue)
							{
								result.ArenaPoint = tmp71.Value;
							}
							break;
						}
						case "ActionLevelPointRecoveryNum":
						{
							global::System.Nullable<System.UInt32> tmp72 = default(global::System.Nullable<System.UInt32>);
							tmp72 = null;
							// The last named case; any key that none of the listed names matches
							// reaches the default.
							tmp72 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerStatus), "UInt32 ActionLevelPointRecoveryNum");
							if (tmp72.HasValue)
							{
								result.ActionLevelPointRecoveryNum = tmp72.Value;
							}
							break;
						}
						// Unknown keys are tolerated: Skip consumes their value, including a whole
						// nested array or map, so the next loop pass starts on the following key.
						default:
						{
							unpacker.Skip();
							break;
						}
					}
				}
			}
			// Both branches return the same object, holding only what the stream supplied on top
			// of its constructor values.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition holds and whenFalse otherwise. As with any method call,
		/// both value arguments are evaluated before the choice is made, unlike with the ?:
		/// operator.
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
