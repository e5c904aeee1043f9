 #pragma warning disable 1591

namespace Elsavio.MessagePackSerializers {
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder","0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Character_EquippedGearSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.EquippedGear> {
		
		private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<byte> _serializer2;
		
		public Elsavio_Core_WebApi_Response_Character_EquippedGearSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<ushort>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<byte>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Character.EquippedGear objectTree) {
			packer.PackArrayHeader(5);
			this._serializer0.PackTo(packer, objectTree.Exp);
			this._serializer1.PackTo(packer, objectTree.GearID);
			this._serializer2.PackTo(packer, objectTree.Level);
			this._serializer2.PackTo(packer, objectTree.No);
			this._serializer1.PackTo(packer, objectTree.PlayerCharacterID);
		}
		
		protected override Elsavio.Core.WebApi.Response.Character.EquippedGear UnpackFromCore(MsgPack.Unpacker unpacker) {
			Elsavio.Core.WebApi.Response.Character.EquippedGear result = default(Elsavio.Core.WebApi.Response.Character.EquippedGear);
			result = new Elsavio.Core.WebApi.Response.Character.EquippedGear();
			if (unpacker.IsArrayHeader) {
				int unpacker_Data_Count = 0;
				int unpacker_Data_Count_Limit = 0;
				unpacker_Data_Count_Limit = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<ushort> resultMember0 = default(System.Nullable<ushort>);
				resultMember0 = default(System.Nullable<ushort>);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					resultMember0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "UInt16 Exp");
				}
				if (resultMember0.HasValue) {
					result.Exp = resultMember0.Value;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
				System.Nullable<uint> resultMember1 = default(System.Nullable<uint>);
				resultMember1 = default(System.Nullable<uint>);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					resultMember1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "UInt32 GearID");
				}
				if (resultMember1.HasValue) {
					result.GearID = resultMember1.Value;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
				System.Nullable<byte> resultMember2 = default(System.Nullable<byte>);
				resultMember2 = default(System.Nullable<byte>);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					resultMember2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "Byte Level");
				}
				if (resultMember2.HasValue) {
					result.Level = resultMember2.Value;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
				System.Nullable<byte> resultMember3 = default(System.Nullable<byte>);
				resultMember3 = default(System.Nullable<byte>);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					resultMember3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "Byte No");
				}
				if (resultMember3.HasValue) {
					result.No = resultMember3.Value;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
				System.Nullable<uint> resultMember4 = default(System.Nullable<uint>);
				resultMember4 = default(System.Nullable<uint>);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					resultMember4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "UInt32 PlayerCharacterID");
				}
				if (resultMember4.HasValue) {
					result.PlayerCharacterID = resultMember4.Value;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
			}
			else {
				int unpacker_Data_Count = 0;
				unpacker_Data_Count = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_Data_Count); i = (i + 1)) {
					string unpackedPropertyName = default(string);
					string resultMemberName = default(string);
					resultMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "MemberName");
					if ((resultMemberName != null)) {
						unpackedPropertyName = resultMemberName;
					}
					else {
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpackedPropertyName == "PlayerCharacterID")) {
						System.Nullable<uint> resultMember5 = default(System.Nullable<uint>);
						resultMember5 = default(System.Nullable<uint>);
						resultMember5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "UInt32 PlayerCharacterID");
						if (resultMember5.HasValue) {
							result.PlayerCharacterID = resultMember5.Value;
						}
					}
					else {
						if ((unpackedPropertyName == "No")) {
							System.Nullable<byte> resultMember6 = default(System.Nullable<byte>);
							resultMember6 = default(System.Nullable<byte>);
							resultMember6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "Byte No");
							if (resultMember6.HasValue) {
								result.No = resultMember6.Value;
							}
						}
						else {
							if ((unpackedPropertyName == "Level")) {
								System.Nullable<byte> resultMember7 = default(System.Nullable<byte>);
								resultMember7 = default(System.Nullable<byte>);
								resultMember7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "Byte Level");
								if (resultMember7.HasValue) {
									result.Level = resultMember7.Value;
								}
							}
							else {
								if ((unpackedPropertyName == "GearID")) {
									System.Nullable<uint> resultMember8 = default(System.Nullable<uint>);
									resultMember8 = default(System.Nullable<uint>);
									resultMember8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "UInt32 GearID");
									if (resultMember8.HasValue) {
										result.GearID = resultMember8.Value;
									}
								}
								else {
									if ((unpackedPropertyName == "Exp")) {
										System.Nullable<ushort> resultMember9 = default(System.Nullable<ushort>);
										resultMember9 = default(System.Nullable<ushort>);
										resultMember9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EquippedGear), "UInt16 Exp");
										if (resultMember9.HasValue) {
											result.Exp = resultMember9.Value;
										}
									}
									else {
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

#pragma warning restore 1591
