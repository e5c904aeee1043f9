/*
 * Converts a LoginBonus to and from MessagePack, with its Rewards element delegated to the
 * LoginBonusReward array serializer taken from the same context. PackToCore writes a five-element
 * array in the order Category, CurrentNum, ID, Rewards, TextKey. UnpackFromCore accepts either
 * that positional array or a map keyed by property name, filling a new object and leaving any
 * property whose value is nil or absent at its constructor value. Category is packed through a
 * plain enum serializer but unpacked through a nullable-enum serializer, which lets a nil value
 * leave it untouched. The array-branch slot order must match PackToCore exactly.
 */
using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// MessagePack serializer implementation for <see cref="Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus"/>.
	/// </summary>
	/// <remarks>
	/// You must not use this class directly in your code.
	/// </remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_LoginBonus_LoginBonusSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus> {
		
		/// <summary>
		/// Packs Category; it is built with the enum serialization method the context determines
		/// for LoginBonusCategory, starting from EnumMemberSerializationMethod.Default.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory> _serializer0;
		
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
		
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
		
		/// <summary>
		/// Handles Rewards in both directions; each element goes through whatever LoginBonusReward
		/// serializer the context supplies.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward[]> _serializer3;
		
		/// <summary>
		/// Packs TextKey; unpacking reads the string through UnpackHelpers instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer4;
		
		/// <summary>
		/// Reads Category back; its nullable wrapper turns a nil element into null so the property
		/// keeps its constructor value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory>> _serializer5;
		
		/// <summary>
		/// Resolves every member serializer once so later pack and unpack calls reuse them. The
		/// enum serializer gets an enum-specific option while the others get a null
		/// PolymorphismSchema.
		/// </summary>
		public Elsavio_Core_WebApi_Response_LoginBonus_LoginBonusSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<byte>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<uint>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward[]>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<string>(schema4);
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer5 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory>>(schema5);
		}
		
		/// <summary>
		/// Emits a header of 5 followed by exactly five values in slot order; adding a property
		/// means raising this count and appending a matching slot in the array branch of
		/// UnpackFromCore.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus objectTree) {
			packer.PackArrayHeader(5);
			this._serializer0.PackTo(packer, objectTree.Category);
			this._serializer1.PackTo(packer, objectTree.CurrentNum);
			this._serializer2.PackTo(packer, objectTree.ID);
			this._serializer3.PackTo(packer, objectTree.Rewards);
			this._serializer4.PackTo(packer, objectTree.TextKey);
		}
		
		/// <summary>
		/// Expects the reader to be on this object's array or map header. With a positional array
		/// of three elements, Category, CurrentNum and ID are read from slots 0 to 2, while Rewards
		/// and TextKey keep whatever the constructor gave them, because their slot checks fail.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus result = default(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus);
			result = new global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus();
			if (unpacker.IsArrayHeader) {
				int unpacked0 = default(int);
				int itemsCount0 = default(int);
				// The element count from the header, which caps how many of the five slots are
				// read.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory> nullable0 = default(global::System.Nullable<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory>);
				nullable0 = null;
				if ((unpacked0 < itemsCount0)) {
					// Category goes through a serializer rather than an UnpackHelpers call, so the
					// reader must be advanced onto the element first; an early end of data reports
					// slot 0 as missing.
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar element is unpacked in place. A nested array or map is read through
					// a bounded subtree reader so the enum serializer cannot run into the next
					// slot.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable0 = this._serializer5.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
						subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							nullable0 = this._serializer5.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				// Only a non-null result is copied, so a nil element leaves Category at its
				// constructor value.
				if (nullable0.HasValue) {
					result.Category = nullable0.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::System.Nullable<byte> nullable1 = default(global::System.Nullable<byte>);
				nullable1 = null;
				if ((unpacked0 < itemsCount0)) {
					// CurrentNum is read as a byte.
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus), "Byte CurrentNum");
				}
				if (nullable1.HasValue) {
					result.CurrentNum = nullable1.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
				nullable2 = null;
				if ((unpacked0 < itemsCount0)) {
					// ID is read as a 32-bit unsigned value; a nil element leaves ID unchanged.
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus), "UInt32 ID");
				}
				if (nullable2.HasValue) {
					result.ID = nullable2.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward[] tmp0 = default(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward[]);
				tmp0 = null;
				if ((unpacked0 < itemsCount0)) {
					// Rewards is slot 3; if the data ends before it can be read, index 3 is
					// reported as missing.
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
					}
					// Nested collections go through a subtree reader bounded to that collection,
					// so the reward serializer stays inside the Rewards data.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						tmp0 = this._serializer3.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
						subtreeUnpacker1 = null;
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try {
							tmp0 = this._serializer3.UnpackFrom(subtreeUnpacker1);
						}
						finally {
							if ((subtreeUnpacker1 != null)) {
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				// A nil or absent Rewards keeps the constructor's array.
				if ((tmp0 != null)) {
					result.Rewards = tmp0;
				}
				unpacked0 = (unpacked0 + 1);
				string tmp1 = default(string);
				tmp1 = null;
				if ((unpacked0 < itemsCount0)) {
					// TextKey is read directly; a nil string yields null, which the check below
					// ignores.
					tmp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus), "System.String TextKey");
				}
				if ((tmp1 != null)) {
					result.TextKey = tmp1;
				}
				unpacked0 = (unpacked0 + 1);
			}
			else {
				// In map mode entries can come in any order, and properties not named keep their
				// defaults. {"ID": 9, "CurrentNum": 2} sets only ID and CurrentNum, and a repeated
				// name is overwritten by its last occurrence.
				int itemsCount1 = default(int);
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string tmp2 = default(string);
					tmp2 = null;
					string tmp3 = default(string);
					tmp3 = null;
					tmp3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus), "MemberName");
					if ((tmp3 != null)) {
						tmp2 = tmp3;
					}
					else {
						// A nil key cannot be matched to any property, so unpacking stops with an
						// exception.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Key comparison is ordinal and case-sensitive.
					if ((tmp2 == "TextKey")) {
						string tmp4 = default(string);
						tmp4 = null;
						tmp4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus), "System.String TextKey");
						if ((tmp4 != null)) {
							result.TextKey = tmp4;
						}
					}
					else {
						if ((tmp2 == "Rewards")) {
							global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward[] tmp5 = default(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward[]);
							tmp5 = null;
							if ((unpacker.Read() == false)) {
								// In map mode the missing-item index is the entry position i.
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false))) {
								tmp5 = this._serializer3.UnpackFrom(unpacker);
							}
							else {
								global::MsgPack.Unpacker subtreeUnpacker2 = default(global::MsgPack.Unpacker);
								subtreeUnpacker2 = null;
								subtreeUnpacker2 = unpacker.ReadSubtree();
								try {
									tmp5 = this._serializer3.UnpackFrom(subtreeUnpacker2);
								}
								finally {
									if ((subtreeUnpacker2 != null)) {
										subtreeUnpacker2.Dispose();
									}
								}
							}
							if ((tmp5 != null)) {
								result.Rewards = tmp5;
							}
						}
						else {
							if ((tmp2 == "ID")) {
								global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
								nullable3 = null;
								nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus), "UInt32 ID");
								if (nullable3.HasValue) {
									result.ID = nullable3.Value;
								}
							}
							else {
								if ((tmp2 == "CurrentNum")) {
									global::System.Nullable<byte> nullable4 = default(global::System.Nullable<byte>);
									nullable4 = null;
									nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonus), "Byte CurrentNum");
									if (nullable4.HasValue) {
										result.CurrentNum = nullable4.Value;
									}
								}
								else {
									if ((tmp2 == "Category")) {
										global::System.Nullable<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory> nullable5 = default(global::System.Nullable<global::Elsavio.Core.Game.LoginBonus.LoginBonusCategory>);
										nullable5 = null;
										// Category is matched last in this chain, but the order of
										// the checks does not affect the result because each name
										// matches at most one branch.
										if ((unpacker.Read() == false)) {
											throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
										}
										if (((unpacker.IsArrayHeader == false) 
													&& (unpacker.IsMapHeader == false))) {
											nullable5 = this._serializer5.UnpackFrom(unpacker);
										}
										else {
											global::MsgPack.Unpacker subtreeUnpacker3 = default(global::MsgPack.Unpacker);
											subtreeUnpacker3 = null;
											subtreeUnpacker3 = unpacker.ReadSubtree();
											try {
												nullable5 = this._serializer5.UnpackFrom(subtreeUnpacker3);
											}
											finally {
												if ((subtreeUnpacker3 != null)) {
													subtreeUnpacker3.Dispose();
												}
											}
										}
										if (nullable5.HasValue) {
											result.Category = nullable5.Value;
										}
									}
									else {
										// Values under unrecognised names are skipped so the next
										// iteration starts on a key.
										unpacker.Skip();
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Picks whenTrue or whenFalse by condition; both values are computed before the call, so
		/// it does not short-circuit.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
}
