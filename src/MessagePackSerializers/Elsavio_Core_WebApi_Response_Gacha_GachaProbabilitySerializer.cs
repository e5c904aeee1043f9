namespace Elsavio.MessagePackSerializers
{
	using System;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Gacha_GachaProbabilitySerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaProbability>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Possession.PossessionCategory> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<float> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer2;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory>> _serializer3;
		
		public Elsavio_Core_WebApi_Response_Gacha_GachaProbabilitySerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			this._serializer0 = context.GetSerializer<Elsavio.Core.Game.Possession.PossessionCategory>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Possession.PossessionCategory), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer1 = context.GetSerializer<float>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer2 = context.GetSerializer<System.Nullable<uint>>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer3 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory>>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Gacha.GachaProbability objectTree)
		{
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.PossessionCategory);
			this._serializer1.PackTo(packer, objectTree.Probability);
			this._serializer2.PackTo(packer, objectTree.Rarity);
		}
		
		protected override Elsavio.Core.WebApi.Response.Gacha.GachaProbability UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Gacha.GachaProbability result = default(Elsavio.Core.WebApi.Response.Gacha.GachaProbability);
			result = new Elsavio.Core.WebApi.Response.Gacha.GachaProbability();
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory> nullable0 = default(System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory>);
				System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory> _PossessionCategory = default(System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory>);
				nullable0 = _PossessionCategory;
				if ((i < unpackerItemsCount))
				{
					if ((!unpacker.Read()))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader 
								|| unpacker.IsMapHeader) 
								== false))
					{
						nullable0 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
						disposable0 = null;
						disposable0 = unpacker.ReadSubtree();
						try
						{
							nullable0 = this._serializer3.UnpackFrom(disposable0);
						}
						finally
						{
							if ((disposable0 != null))
							{
								disposable0.Dispose();
							}
						}
					}
				}
				if (nullable0.HasValue)
				{
					result.PossessionCategory = nullable0.Value;
				}
				i++;
				System.Nullable<float> nullable1 = default(System.Nullable<float>);
				System.Nullable<float> _Probability = default(System.Nullable<float>);
				nullable1 = _Probability;
				if ((i < unpackerItemsCount))
				{
					nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaProbability), "Single Probability");
				}
				if (nullable1.HasValue)
				{
					result.Probability = nullable1.Value;
				}
				i++;
				System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
				System.Nullable<uint> _Rarity = default(System.Nullable<uint>);
				nullable2 = _Rarity;
				if ((i < unpackerItemsCount))
				{
					nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaProbability), "System.Nullable`1[System.UInt32] Rarity");
				}
				if (nullable2.HasValue)
				{
					result.Rarity = nullable2;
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
					_memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaProbability), "MemberName");
					if ((_memberName0 != null))
					{
						_memberName = _memberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((_memberName == "Rarity"))
					{
						System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
						System.Nullable<uint> _Rarity0 = default(System.Nullable<uint>);
						nullable3 = _Rarity0;
						nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaProbability), "System.Nullable`1[System.UInt32] Rarity");
						if (nullable3.HasValue)
						{
							result.Rarity = nullable3;
						}
					}
					else
					{
						if ((_memberName == "Probability"))
						{
							System.Nullable<float> nullable4 = default(System.Nullable<float>);
							System.Nullable<float> _Probability0 = default(System.Nullable<float>);
							nullable4 = _Probability0;
							nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaProbability), "Single Probability");
							if (nullable4.HasValue)
							{
								result.Probability = nullable4.Value;
							}
						}
						else
						{
							if ((_memberName == "PossessionCategory"))
							{
								System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory> nullable5 = default(System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory>);
								System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory> _PossessionCategory0 = default(System.Nullable<Elsavio.Core.Game.Possession.PossessionCategory>);
								nullable5 = _PossessionCategory0;
								if ((unpacker.Read() == false))
								{
									throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
								}
								if (((unpacker.IsArrayHeader 
											|| unpacker.IsMapHeader) 
											== false))
								{
									nullable5 = this._serializer3.UnpackFrom(unpacker);
								}
								else
								{
									MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
									disposable1 = null;
									disposable1 = unpacker.ReadSubtree();
									try
									{
										nullable5 = this._serializer3.UnpackFrom(disposable1);
									}
									finally
									{
										if ((disposable1 != null))
										{
											disposable1.Dispose();
										}
									}
								}
								if (nullable5.HasValue)
								{
									result.PossessionCategory = nullable5.Value;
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
