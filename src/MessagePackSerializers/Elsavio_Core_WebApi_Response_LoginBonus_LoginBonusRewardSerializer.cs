/*
 * Converts a LoginBonusReward to and from MessagePack. The constructor takes bool,
 * PossessionObject-array and byte serializers from the shared SerializationContext. PackToCore
 * always writes a five-element array in the fixed order CanReceiveReward,
 * HasAlreadyReceivedReward, HasVipReward, PossessionObjects, Threshold. UnpackFromCore accepts
 * either that positional array or a map keyed by property name. It starts from a newly constructed
 * object and overwrites only the properties for which a non-nil value is read. The slot order in
 * PackToCore and in the array branch of UnpackFromCore must stay identical, because nothing else
 * ties an array slot to its property.
 */
using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// MessagePack serializer implementation for <see cref="Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward"/>.
	/// </summary>
	/// <remarks>
	/// You must not use this class directly in your code.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_LoginBonus_LoginBonusRewardSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward> {
		
		/// <summary>
		/// Packs all three boolean properties; unpacking reads booleans through UnpackHelpers
		/// instead of this field.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		/// <summary>
		/// Handles PossessionObjects in both directions, including nested unpacking through a
		/// subtree reader.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		
		/// <summary>
		/// Packs Threshold; unpacking reads the byte through UnpackNullableByteValue instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer2;
		
		/// <summary>
		/// Resolves each member serializer once from the context so every pack and unpack call on
		/// this instance reuses them; each lookup passes a null PolymorphismSchema, so no
		/// polymorphic type information is requested.
		/// </summary>
		public Elsavio_Core_WebApi_Response_LoginBonus_LoginBonusRewardSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<byte>(schema2);
		}
		
		/// <summary>
		/// Writes the header with a count of 5 before exactly five values; that count must equal
		/// the number of PackTo calls that follow, or a reader would take the next object's data as
		/// part of this one.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward objectTree) {
			packer.PackArrayHeader(5);
			this._serializer0.PackTo(packer, objectTree.CanReceiveReward);
			this._serializer0.PackTo(packer, objectTree.HasAlreadyReceivedReward);
			this._serializer0.PackTo(packer, objectTree.HasVipReward);
			this._serializer1.PackTo(packer, objectTree.PossessionObjects);
			this._serializer2.PackTo(packer, objectTree.Threshold);
		}
		
		/// <summary>
		/// Expects the unpacker to be positioned on this object's own array or map header. In array
		/// mode slot k maps to the k-th packed property, so [true, false, true, [...], 7] sets the
		/// flags to true, false, true and Threshold to 7. A two-element array [true, false] sets
		/// only the first two and leaves the rest at their constructor values.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward result = default(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward);
			result = new global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward();
			if (unpacker.IsArrayHeader) {
				int unpacked0 = default(int);
				int itemsCount0 = default(int);
				// The header's element count, which bounds how many slots are read below.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<bool> nullable0 = default(global::System.Nullable<bool>);
				nullable0 = null;
				// Each slot is read only while unpacked0 is below the header count, so a shorter
				// array never reads past its end.
				if ((unpacked0 < itemsCount0)) {
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Boolean CanReceiveReward");
				}
				// A nil element yields null and leaves the property at its constructor value
				// rather than forcing false.
				if (nullable0.HasValue) {
					result.CanReceiveReward = nullable0.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::System.Nullable<bool> nullable1 = default(global::System.Nullable<bool>);
				nullable1 = null;
				if ((unpacked0 < itemsCount0)) {
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Boolean HasAlreadyReceivedReward");
				}
				if (nullable1.HasValue) {
					result.HasAlreadyReceivedReward = nullable1.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::System.Nullable<bool> nullable2 = default(global::System.Nullable<bool>);
				nullable2 = null;
				if ((unpacked0 < itemsCount0)) {
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Boolean HasVipReward");
				}
				if (nullable2.HasValue) {
					result.HasVipReward = nullable2.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp0 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				tmp0 = null;
				if ((unpacked0 < itemsCount0)) {
					// The nested serializer needs the reader already advanced onto the element, so
					// Read is called explicitly here; running out of data reports the missing slot
					// as index 3.
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
					}
					// A scalar element such as nil goes straight to the serializer. An array or
					// map header is wrapped in a subtree reader bounded to that collection, so the
					// nested serializer cannot consume items that belong to this object.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						tmp0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
						subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							tmp0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				// A null result, from a nil element or an absent slot, keeps whatever array the
				// constructor assigned.
				if ((tmp0 != null)) {
					result.PossessionObjects = tmp0;
				}
				unpacked0 = (unpacked0 + 1);
				global::System.Nullable<byte> nullable3 = default(global::System.Nullable<byte>);
				nullable3 = null;
				if ((unpacked0 < itemsCount0)) {
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Byte Threshold");
				}
				if (nullable3.HasValue) {
					result.Threshold = nullable3.Value;
				}
				unpacked0 = (unpacked0 + 1);
			}
			else {
				// In map mode each entry is a name followed by its value, so entries may arrive in
				// any order. {"Threshold": 3, "HasVipReward": true} sets those two and leaves the
				// other three at their defaults. If a name repeats, the later value wins because
				// each match simply overwrites.
				int itemsCount1 = default(int);
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string tmp1 = default(string);
					tmp1 = null;
					string tmp2 = default(string);
					tmp2 = null;
					tmp2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "MemberName");
					if ((tmp2 != null)) {
						tmp1 = tmp2;
					}
					else {
						// A nil key throws instead of being skipped, because without a name the
						// value that follows cannot be placed.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Names are compared with C# string equality, which is ordinal and
					// case-sensitive, so "threshold" would not match.
					if ((tmp1 == "Threshold")) {
						global::System.Nullable<byte> nullable4 = default(global::System.Nullable<byte>);
						nullable4 = null;
						nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Byte Threshold");
						if (nullable4.HasValue) {
							result.Threshold = nullable4.Value;
						}
					}
					else {
						if ((tmp1 == "PossessionObjects")) {
							global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp3 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
							tmp3 = null;
							if ((unpacker.Read() == false)) {
								// In map mode the reported position is the entry index i, not a
								// fixed slot number.
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false))) {
								tmp3 = this._serializer1.UnpackFrom(unpacker);
							}
							else {
								global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
								subtreeUnpacker1 = null;
								subtreeUnpacker1 = unpacker.ReadSubtree();
								try {
									tmp3 = this._serializer1.UnpackFrom(subtreeUnpacker1);
								}
								finally {
									if ((subtreeUnpacker1 != null)) {
										subtreeUnpacker1.Dispose();
									}
								}
							}
							if ((tmp3 != null)) {
								result.PossessionObjects = tmp3;
							}
						}
						else {
							if ((tmp1 == "HasVipReward")) {
								global::System.Nullable<bool> nullable5 = default(global::System.Nullable<bool>);
								nullable5 = null;
								nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Boolean HasVipReward");
								if (nullable5.HasValue) {
									result.HasVipReward = nullable5.Value;
								}
							}
							else {
								if ((tmp1 == "HasAlreadyReceivedReward")) {
									global::System.Nullable<bool> nullable6 = default(global::System.Nullable<bool>);
									nullable6 = null;
									nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Boolean HasAlreadyReceivedReward");
									if (nullable6.HasValue) {
										result.HasAlreadyReceivedReward = nullable6.Value;
									}
								}
								else {
									if ((tmp1 == "CanReceiveReward")) {
										global::System.Nullable<bool> nullable7 = default(global::System.Nullable<bool>);
										nullable7 = null;
										nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.LoginBonusReward), "Boolean CanReceiveReward");
										if (nullable7.HasValue) {
											result.CanReceiveReward = nullable7.Value;
										}
									}
									else {
										// An unrecognised name has its value skipped so the reader
										// stays aligned on the next key.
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
		/// Returns whenTrue when condition holds, otherwise whenFalse; both arguments are evaluated
		/// before the call, so unlike the ?: operator it does not short-circuit.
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
