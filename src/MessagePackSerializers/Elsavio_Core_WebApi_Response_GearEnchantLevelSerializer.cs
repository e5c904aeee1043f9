namespace Elsavio.MessagePackSerializers
{
	using System;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_GearEnchantLevelSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.GearEnchantLevel>
	{
		private MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;

		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;

		private MsgPack.Serialization.MessagePackSerializer<float> _serializer2;

		public Elsavio_Core_WebApi_Response_GearEnchantLevelSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<byte>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<float>(schema2);
		}

		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.GearEnchantLevel objectTree)
		{
			packer.PackArrayHeader(5);
			this._serializer0.PackTo(packer, objectTree.EnchantLevel);
			this._serializer1.PackTo(packer, objectTree.Exp);
			this._serializer1.PackTo(packer, objectTree.GearID);
			this._serializer1.PackTo(packer, objectTree.Gold);
			this._serializer2.PackTo(packer, objectTree.GrowthRate);
		}

		protected override Elsavio.Core.WebApi.Response.GearEnchantLevel UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.GearEnchantLevel result = default(Elsavio.Core.WebApi.Response.GearEnchantLevel);
			result = new Elsavio.Core.WebApi.Response.GearEnchantLevel();
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<byte> nullable0 = default(System.Nullable<byte>);
				System.Nullable<byte> _EnchantLevel = default(System.Nullable<byte>);
				nullable0 = _EnchantLevel;
				if ((i < unpackerItemsCount))
				{
					nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "Byte EnchantLevel");
				}
				if (nullable0.HasValue)
				{
					result.EnchantLevel = nullable0.Value;
				}
				i++;
				System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
				System.Nullable<uint> _Exp = default(System.Nullable<uint>);
				nullable1 = _Exp;
				if ((i < unpackerItemsCount))
				{
					nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "UInt32 Exp");
				}
				if (nullable1.HasValue)
				{
					result.Exp = nullable1.Value;
				}
				i++;
				System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
				System.Nullable<uint> _GearID = default(System.Nullable<uint>);
				nullable2 = _GearID;
				if ((i < unpackerItemsCount))
				{
					nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "UInt32 GearID");
				}
				if (nullable2.HasValue)
				{
					result.GearID = nullable2.Value;
				}
				i++;
				System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
				System.Nullable<uint> _Gold = default(System.Nullable<uint>);
				nullable3 = _Gold;
				if ((i < unpackerItemsCount))
				{
					nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "UInt32 Gold");
				}
				if (nullable3.HasValue)
				{
					result.Gold = nullable3.Value;
				}
				i++;
				System.Nullable<float> nullable4 = default(System.Nullable<float>);
				System.Nullable<float> _GrowthRate = default(System.Nullable<float>);
				nullable4 = _GrowthRate;
				if ((i < unpackerItemsCount))
				{
					nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "Single GrowthRate");
				}
				if (nullable4.HasValue)
				{
					result.GrowthRate = nullable4.Value;
				}
				i++;
			}
			else
			{
				int unpackerItemsCount0 = 0;
				unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i0 = 0; (i0 < unpackerItemsCount0); i0 = (i0 + 1))
				{
					string _memberName = default(string);
					string _memberName0 = default(string);
					_memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "MemberName");
					if ((_memberName0 != null))
					{
						_memberName = _memberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((_memberName == "GrowthRate"))
					{
						System.Nullable<float> nullable5 = default(System.Nullable<float>);
						System.Nullable<float> _GrowthRate0 = default(System.Nullable<float>);
						nullable5 = _GrowthRate0;
						nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "Single GrowthRate");
						if (nullable5.HasValue)
						{
							result.GrowthRate = nullable5.Value;
						}
					}
					else
					{
						if ((_memberName == "Gold"))
						{
							System.Nullable<uint> nullable6 = default(System.Nullable<uint>);
							System.Nullable<uint> _Gold0 = default(System.Nullable<uint>);
							nullable6 = _Gold0;
							nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "UInt32 Gold");
							if (nullable6.HasValue)
							{
								result.Gold = nullable6.Value;
							}
						}
						else
						{
							if ((_memberName == "GearID"))
							{
								System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
								System.Nullable<uint> _GearID0 = default(System.Nullable<uint>);
								nullable7 = _GearID0;
								nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "UInt32 GearID");
								if (nullable7.HasValue)
								{
									result.GearID = nullable7.Value;
								}
							}
							else
							{
								if ((_memberName == "Exp"))
								{
									System.Nullable<uint> nullable8 = default(System.Nullable<uint>);
									System.Nullable<uint> _Exp0 = default(System.Nullable<uint>);
									nullable8 = _Exp0;
									nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "UInt32 Exp");
									if (nullable8.HasValue)
									{
										result.Exp = nullable8.Value;
									}
								}
								else
								{
									if ((_memberName == "EnchantLevel"))
									{
										System.Nullable<byte> nullable9 = default(System.Nullable<byte>);
										System.Nullable<byte> _EnchantLevel0 = default(System.Nullable<byte>);
										nullable9 = _EnchantLevel0;
										nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.GearEnchantLevel), "Byte EnchantLevel");
										if (nullable9.HasValue)
										{
											result.EnchantLevel = nullable9.Value;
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
			return result;
		}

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
