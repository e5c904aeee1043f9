#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Arena_PlayerArenaSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Arena.PlayerArena>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]> _serializer2;
		
		private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer3;
		
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer4;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<byte>> _serializer5;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Arena.ArenaPlayerType> _serializer6;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>> _serializer7;
		
		public Elsavio_Core_WebApi_Response_Arena_PlayerArenaSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<System.Nullable<uint>>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]>(schema2);
			MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<ushort>(schema3);
			MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<string>(schema4);
			MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer5 = context.GetSerializer<System.Nullable<byte>>(schema5);
			this._serializer6 = context.GetSerializer<Elsavio.Core.Game.Arena.ArenaPlayerType>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Arena.ArenaPlayerType), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
			MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
			schema7 = null;
			this._serializer7 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>>(schema7);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Arena.PlayerArena objectTree)
		{
			packer.PackArrayHeader(17);
			this._serializer0.PackTo(packer, objectTree.AvatarCharacterID);
			this._serializer0.PackTo(packer, objectTree.BattleNum);
			this._serializer0.PackTo(packer, objectTree.BattleNumResetNum);
			this._serializer1.PackTo(packer, objectTree.BestRank);
			this._serializer0.PackTo(packer, objectTree.CoolTimeResetNum);
			this._serializer2.PackTo(packer, objectTree.DeckCharacters);
			this._serializer0.PackTo(packer, objectTree.DefenseLossNum);
			this._serializer0.PackTo(packer, objectTree.DefenseWinNum);
			this._serializer3.PackTo(packer, objectTree.Level);
			this._serializer4.PackTo(packer, objectTree.Name);
			this._serializer0.PackTo(packer, objectTree.OffenseLossNum);
			this._serializer0.PackTo(packer, objectTree.OffenseWinNum);
			this._serializer5.PackTo(packer, objectTree.OpponentCandidateNo);
			this._serializer6.PackTo(packer, objectTree.PlayerType);
			this._serializer1.PackTo(packer, objectTree.Rank);
			this._serializer0.PackTo(packer, objectTree.ReferenceID);
			this._serializer1.PackTo(packer, objectTree.ReopenedAt);
		}
		
		protected override Elsavio.Core.WebApi.Response.Arena.PlayerArena UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Arena.PlayerArena result = default(Elsavio.Core.WebApi.Response.Arena.PlayerArena);
			result = new Elsavio.Core.WebApi.Response.Arena.PlayerArena();
			if (unpacker.IsArrayHeader)
			{
				int nullable = 0;
				int nullable0 = 0;
				nullable0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<uint> v0 = default(System.Nullable<uint>);
				System.Nullable<uint> local0 = default(System.Nullable<uint>);
				v0 = local0;
				if ((nullable < nullable0))
				{
					v0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 AvatarCharacterID");
				}
				if ((v0 != null))
				{
					result.AvatarCharacterID = v0.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v1 = default(System.Nullable<uint>);
				System.Nullable<uint> local1 = default(System.Nullable<uint>);
				v1 = local1;
				if ((nullable < nullable0))
				{
					v1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 BattleNum");
				}
				if ((v1 != null))
				{
					result.BattleNum = v1.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v2 = default(System.Nullable<uint>);
				System.Nullable<uint> local2 = default(System.Nullable<uint>);
				v2 = local2;
				if ((nullable < nullable0))
				{
					v2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 BattleNumResetNum");
				}
				if ((v2 != null))
				{
					result.BattleNumResetNum = v2.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v3 = default(System.Nullable<uint>);
				System.Nullable<uint> local3 = default(System.Nullable<uint>);
				v3 = local3;
				if ((nullable < nullable0))
				{
					v3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.UInt32] BestRank");
				}
				if ((v3 != null))
				{
					result.BestRank = v3;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v4 = default(System.Nullable<uint>);
				System.Nullable<uint> local4 = default(System.Nullable<uint>);
				v4 = local4;
				if ((nullable < nullable0))
				{
					v4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 CoolTimeResetNum");
				}
				if ((v4 != null))
				{
					result.CoolTimeResetNum = v4.Value;
				}
				nullable = (nullable + 1);
				Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] v5 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
				v5 = null;
				if ((nullable < nullable0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						v5 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							v5 = this._serializer2.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				if ((v5 != null))
				{
					result.DeckCharacters = v5;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v6 = default(System.Nullable<uint>);
				System.Nullable<uint> local5 = default(System.Nullable<uint>);
				v6 = local5;
				if ((nullable < nullable0))
				{
					v6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 DefenseLossNum");
				}
				if ((v6 != null))
				{
					result.DefenseLossNum = v6.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v7 = default(System.Nullable<uint>);
				System.Nullable<uint> local6 = default(System.Nullable<uint>);
				v7 = local6;
				if ((nullable < nullable0))
				{
					v7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 DefenseWinNum");
				}
				if ((v7 != null))
				{
					result.DefenseWinNum = v7.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<ushort> v8 = default(System.Nullable<ushort>);
				System.Nullable<ushort> local7 = default(System.Nullable<ushort>);
				v8 = local7;
				if ((nullable < nullable0))
				{
					v8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt16 Level");
				}
				if ((v8 != null))
				{
					result.Level = v8.Value;
				}
				nullable = (nullable + 1);
				string v9 = default(string);
				v9 = null;
				if ((nullable < nullable0))
				{
					v9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.String Name");
				}
				if ((v9 != null))
				{
					result.Name = v9;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v10 = default(System.Nullable<uint>);
				System.Nullable<uint> local8 = default(System.Nullable<uint>);
				v10 = local8;
				if ((nullable < nullable0))
				{
					v10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 OffenseLossNum");
				}
				if ((v10 != null))
				{
					result.OffenseLossNum = v10.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v11 = default(System.Nullable<uint>);
				System.Nullable<uint> local9 = default(System.Nullable<uint>);
				v11 = local9;
				if ((nullable < nullable0))
				{
					v11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 OffenseWinNum");
				}
				if ((v11 != null))
				{
					result.OffenseWinNum = v11.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<byte> v12 = default(System.Nullable<byte>);
				System.Nullable<byte> local10 = default(System.Nullable<byte>);
				v12 = local10;
				if ((nullable < nullable0))
				{
					v12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.Byte] OpponentCandidateNo");
				}
				if ((v12 != null))
				{
					result.OpponentCandidateNo = v12;
				}
				nullable = (nullable + 1);
				System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType> v13 = default(System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>);
				System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType> local11 = default(System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>);
				v13 = local11;
				if ((nullable < nullable0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(13);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						v13 = this._serializer7.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
						subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try
						{
							v13 = this._serializer7.UnpackFrom(subtreeUnpacker0);
						}
						finally
						{
							if ((subtreeUnpacker0 != null))
							{
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((v13 != null))
				{
					result.PlayerType = v13.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v14 = default(System.Nullable<uint>);
				System.Nullable<uint> local12 = default(System.Nullable<uint>);
				v14 = local12;
				if ((nullable < nullable0))
				{
					v14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.UInt32] Rank");
				}
				if ((v14 != null))
				{
					result.Rank = v14;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v15 = default(System.Nullable<uint>);
				System.Nullable<uint> local13 = default(System.Nullable<uint>);
				v15 = local13;
				if ((nullable < nullable0))
				{
					v15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 ReferenceID");
				}
				if ((v15 != null))
				{
					result.ReferenceID = v15.Value;
				}
				nullable = (nullable + 1);
				System.Nullable<uint> v16 = default(System.Nullable<uint>);
				System.Nullable<uint> local14 = default(System.Nullable<uint>);
				v16 = local14;
				if ((nullable < nullable0))
				{
					v16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.UInt32] ReopenedAt");
				}
				if ((v16 != null))
				{
					result.ReopenedAt = v16;
				}
				nullable = (nullable + 1);
			}
			else
			{
				int nullable1 = 0;
				nullable1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < nullable1); i = (i + 1))
				{
					string v17 = default(string);
					v17 = null;
					string v18 = default(string);
					v18 = null;
					v18 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "MemberName");
					if ((v18 != null))
					{
						v17 = v18;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((v17 == "ReopenedAt"))
					{
						System.Nullable<uint> v19 = default(System.Nullable<uint>);
						System.Nullable<uint> local15 = default(System.Nullable<uint>);
						v19 = local15;
						v19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.UInt32] ReopenedAt");
						if ((v19 != null))
						{
							result.ReopenedAt = v19;
						}
					}
					else
					{
						if ((v17 == "ReferenceID"))
						{
							System.Nullable<uint> v20 = default(System.Nullable<uint>);
							System.Nullable<uint> local16 = default(System.Nullable<uint>);
							v20 = local16;
							v20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 ReferenceID");
							if ((v20 != null))
							{
								result.ReferenceID = v20.Value;
							}
						}
						else
						{
							if ((v17 == "Rank"))
							{
								System.Nullable<uint> v21 = default(System.Nullable<uint>);
								System.Nullable<uint> local17 = default(System.Nullable<uint>);
								v21 = local17;
								v21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.UInt32] Rank");
								if ((v21 != null))
								{
									result.Rank = v21;
								}
							}
							else
							{
								if ((v17 == "PlayerType"))
								{
									System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType> v22 = default(System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>);
									System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType> local18 = default(System.Nullable<Elsavio.Core.Game.Arena.ArenaPlayerType>);
									v22 = local18;
									if ((unpacker.Read() == false))
									{
										throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
									}
									if (((unpacker.IsArrayHeader == false) 
												&& (unpacker.IsMapHeader == false)))
									{
										v22 = this._serializer7.UnpackFrom(unpacker);
									}
									else
									{
										MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
										subtreeUnpacker1 = null;
										subtreeUnpacker1 = unpacker.ReadSubtree();
										try
										{
											v22 = this._serializer7.UnpackFrom(subtreeUnpacker1);
										}
										finally
										{
											if ((subtreeUnpacker1 != null))
											{
												subtreeUnpacker1.Dispose();
											}
										}
									}
									if ((v22 != null))
									{
										result.PlayerType = v22.Value;
									}
								}
								else
								{
									if ((v17 == "OpponentCandidateNo"))
									{
										System.Nullable<byte> v23 = default(System.Nullable<byte>);
										System.Nullable<byte> local19 = default(System.Nullable<byte>);
										v23 = local19;
										v23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.Byte] OpponentCandidateNo");
										if ((v23 != null))
										{
											result.OpponentCandidateNo = v23;
										}
									}
									else
									{
										if ((v17 == "OffenseWinNum"))
										{
											System.Nullable<uint> v24 = default(System.Nullable<uint>);
											System.Nullable<uint> local20 = default(System.Nullable<uint>);
											v24 = local20;
											v24 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 OffenseWinNum");
											if ((v24 != null))
											{
												result.OffenseWinNum = v24.Value;
											}
										}
										else
										{
											if ((v17 == "OffenseLossNum"))
											{
												System.Nullable<uint> v25 = default(System.Nullable<uint>);
												System.Nullable<uint> local21 = default(System.Nullable<uint>);
												v25 = local21;
												v25 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 OffenseLossNum");
												if ((v25 != null))
												{
													result.OffenseLossNum = v25.Value;
												}
											}
											else
											{
												if ((v17 == "Name"))
												{
													string v26 = default(string);
													v26 = null;
													v26 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.String Name");
													if ((v26 != null))
													{
														result.Name = v26;
													}
												}
												else
												{
													if ((v17 == "Level"))
													{
														System.Nullable<ushort> v27 = default(System.Nullable<ushort>);
														System.Nullable<ushort> local22 = default(System.Nullable<ushort>);
														v27 = local22;
														v27 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt16 Level");
														if ((v27 != null))
														{
															result.Level = v27.Value;
														}
													}
													else
													{
														if ((v17 == "DefenseWinNum"))
														{
															System.Nullable<uint> v28 = default(System.Nullable<uint>);
															System.Nullable<uint> local23 = default(System.Nullable<uint>);
															v28 = local23;
															v28 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 DefenseWinNum");
															if ((v28 != null))
															{
																result.DefenseWinNum = v28.Value;
															}
														}
														else
														{
															if ((v17 == "DefenseLossNum"))
															{
																System.Nullable<uint> v29 = default(System.Nullable<uint>);
																System.Nullable<uint> local24 = default(System.Nullable<uint>);
																v29 = local24;
																v29 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 DefenseLossNum");
																if ((v29 != null))
																{
																	result.DefenseLossNum = v29.Value;
																}
															}
															else
															{
																if ((v17 == "DeckCharacters"))
																{
																	Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] v30 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
																	v30 = null;
																	if ((unpacker.Read() == false))
																	{
																		throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
																	}
																	if (((unpacker.IsArrayHeader == false) 
																				&& (unpacker.IsMapHeader == false)))
																	{
																		v30 = this._serializer2.UnpackFrom(unpacker);
																	}
																	else
																	{
																		MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
																		subtreeUnpacker2 = null;
																		subtreeUnpacker2 = unpacker.ReadSubtree();
																		try
																		{
																			v30 = this._serializer2.UnpackFrom(subtreeUnpacker2);
																		}
																		finally
																		{
																			if ((subtreeUnpacker2 != null))
																			{
																				subtreeUnpacker2.Dispose();
																			}
																		}
																	}
																	if ((v30 != null))
																	{
																		result.DeckCharacters = v30;
																	}
																}
																else
																{
																	if ((v17 == "CoolTimeResetNum"))
																	{
																		System.Nullable<uint> v31 = default(System.Nullable<uint>);
																		System.Nullable<uint> local25 = default(System.Nullable<uint>);
																		v31 = local25;
																		v31 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 CoolTimeResetNum");
																		if ((v31 != null))
																		{
																			result.CoolTimeResetNum = v31.Value;
																		}
																	}
																	else
																	{
																		if ((v17 == "BestRank"))
																		{
																			System.Nullable<uint> v32 = default(System.Nullable<uint>);
																			System.Nullable<uint> local26 = default(System.Nullable<uint>);
																			v32 = local26;
																			v32 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "System.Nullable`1[System.UInt32] BestRank");
																			if ((v32 != null))
																			{
																				result.BestRank = v32;
																			}
																		}
																		else
																		{
																			if ((v17 == "BattleNumResetNum"))
																			{
																				System.Nullable<uint> v33 = default(System.Nullable<uint>);
																				System.Nullable<uint> local27 = default(System.Nullable<uint>);
																				v33 = local27;
																				v33 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 BattleNumResetNum");
																				if ((v33 != null))
																				{
																					result.BattleNumResetNum = v33.Value;
																				}
																			}
																			else
																			{
																				if ((v17 == "BattleNum"))
																				{
																					System.Nullable<uint> v34 = default(System.Nullable<uint>);
																					System.Nullable<uint> local28 = default(System.Nullable<uint>);
																					v34 = local28;
																					v34 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 BattleNum");
																					if ((v34 != null))
																					{
																						result.BattleNum = v34.Value;
																					}
																				}
																				else
																				{
																					if ((v17 == "AvatarCharacterID"))
																					{
																						System.Nullable<uint> v35 = default(System.Nullable<uint>);
																						System.Nullable<uint> local29 = default(System.Nullable<uint>);
																						v35 = local29;
																						v35 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.PlayerArena), "UInt32 AvatarCharacterID");
																						if ((v35 != null))
																						{
																							result.AvatarCharacterID = v35.Value;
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

#pragma warning restore 1591
