/*
 * Converts a ReceiveRewardResponse to and from MessagePack. PackToCore writes a three-element
 * array in the order HasVipReward, RewardPossessionObjects, VipLevel. UnpackFromCore accepts
 * either that array or a map keyed by property name, starting from a new object and assigning only
 * non-nil values it actually reads. RewardPossessionObjects is read through the
 * PossessionObject-array serializer held in a field, using a bounded subtree reader when the
 * element is itself a collection. The array order in both methods must stay the same, since slot
 * position alone identifies each property.
 */
using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// MessagePack serializer implementation for <see cref="Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse"/>.
	/// </summary>
	/// <remarks>
	/// You must not use this class directly in your code.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_LoginBonus_ReceiveRewardResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse> {
		
		/// <summary>
		/// Packs HasVipReward; the boolean is read back through UnpackHelpers.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		/// <summary>
		/// Packs and unpacks RewardPossessionObjects.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		
		/// <summary>
		/// Packs VipLevel; the value is read back through UnpackNullableUInt16Value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer2;
		
		/// <summary>
		/// Fetches each member serializer from the context once so every call reuses them; each
		/// lookup passes a null schema.
		/// </summary>
		public Elsavio_Core_WebApi_Response_LoginBonus_ReceiveRewardResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<ushort>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse objectTree) {
			// The header count of 3 must equal the number of values written after it.
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.HasVipReward);
			this._serializer1.PackTo(packer, objectTree.RewardPossessionObjects);
			this._serializer2.PackTo(packer, objectTree.VipLevel);
		}
		
		/// <summary>
		/// Reads the object whose array or map header the unpacker is positioned on. [true, [...],
		/// 15] sets HasVipReward to true, RewardPossessionObjects to the unpacked array and
		/// VipLevel to 15. [false] sets only HasVipReward and leaves the other two at their
		/// constructor values.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse result = default(global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse);
			result = new global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse();
			if (unpacker.IsArrayHeader) {
				int unpacked0 = default(int);
				int itemsCount0 = default(int);
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<bool> nullable0 = default(global::System.Nullable<bool>);
				nullable0 = null;
				// Slots beyond the header count are not read, so short arrays are accepted.
				if ((unpacked0 < itemsCount0)) {
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse), "Boolean HasVipReward");
				}
				if (nullable0.HasValue) {
					result.HasVipReward = nullable0.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp0 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				tmp0 = null;
				if ((unpacked0 < itemsCount0)) {
					// The array serializer needs the reader on the element, hence the explicit
					// Read; premature end of data reports slot 1.
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					// A collection element is unpacked through a subtree reader bounded to it,
					// which the finally block disposes even on failure.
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
				// A null result, from a nil element or an absent slot, leaves the constructor's
				// value.
				if ((tmp0 != null)) {
					result.RewardPossessionObjects = tmp0;
				}
				unpacked0 = (unpacked0 + 1);
				global::System.Nullable<ushort> nullable1 = default(global::System.Nullable<ushort>);
				nullable1 = null;
				if ((unpacked0 < itemsCount0)) {
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse), "UInt16 VipLevel");
				}
				if (nullable1.HasValue) {
					// VipLevel changes only when a non-nil 16-bit value was read.
					result.VipLevel = nullable1.Value;
				}
				unpacked0 = (unpacked0 + 1);
			}
			else {
				// In map mode each key names its property, so order is free; {"VipLevel": 3}
				// changes only VipLevel. A repeated key keeps its last value.
				int itemsCount1 = default(int);
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string tmp1 = default(string);
					tmp1 = null;
					string tmp2 = default(string);
					tmp2 = null;
					tmp2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse), "MemberName");
					if ((tmp2 != null)) {
						tmp1 = tmp2;
					}
					else {
						// A nil key throws rather than being skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys must match the property names exactly, including case.
					if ((tmp1 == "VipLevel")) {
						global::System.Nullable<ushort> nullable2 = default(global::System.Nullable<ushort>);
						nullable2 = null;
						nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse), "UInt16 VipLevel");
						if (nullable2.HasValue) {
							result.VipLevel = nullable2.Value;
						}
					}
					else {
						if ((tmp1 == "RewardPossessionObjects")) {
							global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp3 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
							tmp3 = null;
							if ((unpacker.Read() == false)) {
								// The missing-item index here is the entry position i.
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
								result.RewardPossessionObjects = tmp3;
							}
						}
						else {
							if ((tmp1 == "HasVipReward")) {
								global::System.Nullable<bool> nullable3 = default(global::System.Nullable<bool>);
								nullable3 = null;
								nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.LoginBonus.ReceiveRewardResponse), "Boolean HasVipReward");
								if (nullable3.HasValue) {
									result.HasVipReward = nullable3.Value;
								}
							}
							else {
								// Skipping the value of an unknown key keeps the reader on the
								// next key.
								unpacker.Skip();
							}
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition holds, else whenFalse; both arguments are always
		/// evaluated first.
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
