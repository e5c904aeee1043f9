using System;

namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_Game_Battle_InitialCondition_PlayerCharacterConditionSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<float>> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<ushort>> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer2;
		
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer3;
		
		public Elsavio_Core_Game_Battle_InitialCondition_PlayerCharacterConditionSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<System.Nullable<float>>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<System.Nullable<ushort>>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<System.Nullable<uint>>(schema2);
			MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<uint>(schema3);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition objectTree)
		{
			packer.PackArrayHeader(4);
			this._serializer0.PackTo(packer, objectTree.DamageCoefficient);
			this._serializer1.PackTo(packer, objectTree.Energy);
			this._serializer2.PackTo(packer, objectTree.HP);
			this._serializer3.PackTo(packer, objectTree.PlayerCharacterID);
		}
		
		protected override Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition result = default(Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition);
			result = new Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition();
			if (unpacker.IsArrayHeader)
			{
				int nestingDepth0 = default(int);
				nestingDepth0 = 0;
				int itemsCount0 = default(int);
				itemsCount0 = 0;
				itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<float> local0 = new System.Nullable<float>();
				local0 = default(System.Nullable<float>);
				System.Nullable<float> fieldValue0 = default(System.Nullable<float>);
				fieldValue0 = local0;
				if ((nestingDepth0 < itemsCount0))
				{
					fieldValue0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "System.Nullable`1[System.Single] DamageCoefficient");
				}
				if (fieldValue0.HasValue)
				{
					result.DamageCoefficient = fieldValue0;
				}
				nestingDepth0 = (nestingDepth0 + 1);
				System.Nullable<ushort> local1 = new System.Nullable<ushort>();
				local1 = default(System.Nullable<ushort>);
				System.Nullable<ushort> fieldValue1 = default(System.Nullable<ushort>);
				fieldValue1 = local1;
				if ((nestingDepth0 < itemsCount0))
				{
					fieldValue1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "System.Nullable`1[System.UInt16] Energy");
				}
				if (fieldValue1.HasValue)
				{
					result.Energy = fieldValue1;
				}
				nestingDepth0 = (nestingDepth0 + 1);
				System.Nullable<uint> local2 = new System.Nullable<uint>();
				local2 = default(System.Nullable<uint>);
				System.Nullable<uint> fieldValue2 = default(System.Nullable<uint>);
				fieldValue2 = local2;
				if ((nestingDepth0 < itemsCount0))
				{
					fieldValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "System.Nullable`1[System.UInt32] HP");
				}
				if (fieldValue2.HasValue)
				{
					result.HP = fieldValue2;
				}
				nestingDepth0 = (nestingDepth0 + 1);
				System.Nullable<uint> local3 = new System.Nullable<uint>();
				local3 = default(System.Nullable<uint>);
				System.Nullable<uint> fieldValue3 = default(System.Nullable<uint>);
				fieldValue3 = local3;
				if ((nestingDepth0 < itemsCount0))
				{
					fieldValue3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "UInt32 PlayerCharacterID");
				}
				if (fieldValue3.HasValue)
				{
					result.PlayerCharacterID = fieldValue3.Value;
				}
				nestingDepth0 = (nestingDepth0 + 1);
			}
			else
			{
				int memberCount0 = default(int);
				memberCount0 = 0;
				memberCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < memberCount0); i = (i + 1))
				{
					string name0 = default(string);
					name0 = null;
					string valueName0 = default(string);
					valueName0 = null;
					valueName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "MemberName");
					if ((valueName0 != null))
					{
						name0 = valueName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((name0 == "PlayerCharacterID"))
					{
						System.Nullable<uint> local4 = new System.Nullable<uint>();
						local4 = default(System.Nullable<uint>);
						System.Nullable<uint> fieldValue4 = default(System.Nullable<uint>);
						fieldValue4 = local4;
						fieldValue4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "UInt32 PlayerCharacterID");
						if (fieldValue4.HasValue)
						{
							result.PlayerCharacterID = fieldValue4.Value;
						}
					}
					else
					{
						if ((name0 == "HP"))
						{
							System.Nullable<uint> local5 = new System.Nullable<uint>();
							local5 = default(System.Nullable<uint>);
							System.Nullable<uint> fieldValue5 = default(System.Nullable<uint>);
							fieldValue5 = local5;
							fieldValue5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "System.Nullable`1[System.UInt32] HP");
							if (fieldValue5.HasValue)
							{
								result.HP = fieldValue5;
							}
						}
						else
						{
							if ((name0 == "Energy"))
							{
								System.Nullable<ushort> local6 = new System.Nullable<ushort>();
								local6 = default(System.Nullable<ushort>);
								System.Nullable<ushort> fieldValue6 = default(System.Nullable<ushort>);
								fieldValue6 = local6;
								fieldValue6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "System.Nullable`1[System.UInt16] Energy");
								if (fieldValue6.HasValue)
								{
									result.Energy = fieldValue6;
								}
							}
							else
							{
								if ((name0 == "DamageCoefficient"))
								{
									System.Nullable<float> local7 = new System.Nullable<float>();
									local7 = default(System.Nullable<float>);
									System.Nullable<float> fieldValue7 = default(System.Nullable<float>);
									fieldValue7 = local7;
									fieldValue7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.Game.Battle.InitialCondition.PlayerCharacterCondition), "System.Nullable`1[System.Single] DamageCoefficient");
									if (fieldValue7.HasValue)
									{
										result.DamageCoefficient = fieldValue7;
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
