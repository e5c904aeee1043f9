/*
 * Converts an ActionLevelUpPayment to and from MessagePack as the pair Gold then Level. PackToCore
 * always writes a two-element array in that order. UnpackFromCore reads either that array or a map
 * whose keys are the property names. Each property is replaced only when a non-nil value is read,
 * so gaps leave the constructor's values in place.
 */
using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// MessagePack serializer implementation for <see cref="Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment"/>.
	/// </summary>
	/// <remarks>
	/// You must not use this class directly in your code.
	/// </remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Master_ActionLevelUpPaymentSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment> {
		
		/// <summary>
		/// Packs Gold as a 32-bit unsigned value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		
		/// <summary>
		/// Packs Level as a 16-bit unsigned value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
		
		public Elsavio_Core_WebApi_Response_Master_ActionLevelUpPaymentSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<ushort>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment objectTree) {
			// The count of 2 must match the two PackTo calls that follow.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Gold);
			this._serializer1.PackTo(packer, objectTree.Level);
		}
		
		/// <summary>
		/// For [500, 12], Gold becomes 500 and Level 12. For [500] only Gold is set, because the
		/// Level slot fails the count check. A map such as {"Level": 4} sets only Level.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment result = default(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment);
			result = new global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment();
			if (unpacker.IsArrayHeader) {
				int unpacked0 = default(int);
				int itemsCount0 = default(int);
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
				nullable0 = null;
				if ((unpacked0 < itemsCount0)) {
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment), "UInt32 Gold");
				}
				// A nil Gold element leaves Gold unchanged.
				if (nullable0.HasValue) {
					result.Gold = nullable0.Value;
				}
				unpacked0 = (unpacked0 + 1);
				global::System.Nullable<ushort> nullable1 = default(global::System.Nullable<ushort>);
				nullable1 = null;
				if ((unpacked0 < itemsCount0)) {
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment), "UInt16 Level");
				}
				if (nullable1.HasValue) {
					result.Level = nullable1.Value;
				}
				unpacked0 = (unpacked0 + 1);
			}
			else {
				int itemsCount1 = default(int);
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string tmp0 = default(string);
					tmp0 = null;
					string tmp1 = default(string);
					tmp1 = null;
					tmp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment), "MemberName");
					if ((tmp1 != null)) {
						tmp0 = tmp1;
					}
					else {
						// A nil key cannot be mapped to a property, so it raises an exception.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Names are compared exactly and case-sensitively; a repeated name overwrites
					// the earlier value.
					if ((tmp0 == "Level")) {
						global::System.Nullable<ushort> nullable2 = default(global::System.Nullable<ushort>);
						nullable2 = null;
						nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment), "UInt16 Level");
						if (nullable2.HasValue) {
							result.Level = nullable2.Value;
						}
					}
					else {
						if ((tmp0 == "Gold")) {
							global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
							nullable3 = null;
							nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.ActionLevelUpPayment), "UInt32 Gold");
							if (nullable3.HasValue) {
								result.Gold = nullable3.Value;
							}
						}
						else {
							// The value of an unknown key is skipped so reading stays aligned.
							unpacker.Skip();
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Selects whenTrue or whenFalse by condition after both have been evaluated.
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
