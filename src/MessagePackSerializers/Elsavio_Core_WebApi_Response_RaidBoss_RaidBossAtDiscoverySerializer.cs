using System;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0108


namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		<see cref="MessagePackSerializer{T}"/> for <see cref="global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery" />.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_RaidBoss_RaidBossAtDiscoverySerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer2;
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer3;
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer4;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType> _serializer5;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType?> _serializer6;
		
		
		public Elsavio_Core_WebApi_Response_RaidBoss_RaidBossAtDiscoverySerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<bool>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<byte>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<string>(schema4);
			this._serializer5 = context.GetSerializer<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType), EnumMemberSerializationMethod.Default));
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer6 = context.GetSerializer<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType?>(schema5);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery objectTree)
		{
			packer.PackArrayHeader(15);
			this._serializer0.PackTo(packer, objectTree.CharacterID);
			this._serializer0.PackTo(packer, objectTree.ComboNum);
			this._serializer0.PackTo(packer, objectTree.CreatedAt);
			this._serializer0.PackTo(packer, objectTree.CurrentHP);
			this._serializer1.PackTo(packer, objectTree.DiscoveryRewards);
			this._serializer1.PackTo(packer, objectTree.EntryRewards);
			this._serializer0.PackTo(packer, objectTree.EscapedAt);
			this._serializer0.PackTo(packer, objectTree.ID);
			this._serializer2.PackTo(packer, objectTree.IsDefeated);
			this._serializer3.PackTo(packer, objectTree.Level);
			this._serializer0.PackTo(packer, objectTree.Lifetime);
			this._serializer0.PackTo(packer, objectTree.MaxHP);
			this._serializer0.PackTo(packer, objectTree.RaidBossID);
			this._serializer4.PackTo(packer, objectTree.TextKey);
			this._serializer5.PackTo(packer, objectTree.Type);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery result = default(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery);
			result = new global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery();
			if (unpacker.IsArrayHeader)
			{
				int unpackerItemsCount0 = default(int);
				unpackerItemsCount0 = 0;
				unpackerItemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
				nullable0 = null;
				if ((unpackerItemsCount0 > 0))
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 CharacterID");
				}
				if (nullable0.HasValue)
				{
					result.CharacterID = nullable0.Value;
				}
				global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
				nullable1 = null;
				if ((1 < unpackerItemsCount0))
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 ComboNum");
				}
				if (nullable1.HasValue)
				{
					result.ComboNum = nullable1.Value;
				}
				global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
				nullable2 = null;
				if ((2 < unpackerItemsCount0))
				{
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 CreatedAt");
				}
				if (nullable2.HasValue)
				{
					result.CreatedAt = nullable2.Value;
				}
				global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
				nullable3 = null;
				if ((3 < unpackerItemsCount0))
				{
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 CurrentHP");
				}
				if (nullable3.HasValue)
				{
					result.CurrentHP = nullable3.Value;
				}
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable4 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				nullable4 = null;
				if ((4 < unpackerItemsCount0))
				{
					if ( ! unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
					}
					if ( ( ! unpacker.IsArrayHeader && ! unpacker.IsMapHeader ) )
					{
						nullable4 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
						disposable0 = null;
						disposable0 = unpacker.ReadSubtree();
						try
						{
							nullable4 = this._serializer1.UnpackFrom(disposable0);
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
				if ((nullable4 != null))
				{
					result.DiscoveryRewards = nullable4;
				}
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable5 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				nullable5 = null;
				if ((5 < unpackerItemsCount0))
				{
					if ( ! unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
					}
					if ( ( ! unpacker.IsArrayHeader && ! unpacker.IsMapHeader ) )
					{
						nullable5 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
						disposable1 = null;
						disposable1 = unpacker.ReadSubtree();
						try
						{
							nullable5 = this._serializer1.UnpackFrom(disposable1);
						}
						finally
						{
							if ((disposable1 != null))
							{
								disposable1.Dispose();
							}
						}
					}
				}
				if ((nullable5 != null))
				{
					result.EntryRewards = nullable5;
				}
				global::System.Nullable<uint> nullable6 = default(global::System.Nullable<uint>);
				nullable6 = null;
				if ((6 < unpackerItemsCount0))
				{
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 EscapedAt");
				}
				if (nullable6.HasValue)
				{
					result.EscapedAt = nullable6.Value;
				}
				global::System.Nullable<uint> nullable7 = default(global::System.Nullable<uint>);
				nullable7 = null;
				if ((7 < unpackerItemsCount0))
				{
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 ID");
				}
				if (nullable7.HasValue)
				{
					result.ID = nullable7.Value;
				}
				global::System.Nullable<bool> nullable8 = default(global::System.Nullable<bool>);
				nullable8 = null;
				if ((8 < unpackerItemsCount0))
				{
					nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "Boolean IsDefeated");
				}
				if (nullable8.HasValue)
				{
					result.IsDefeated = nullable8.Value;
				}
				global::System.Nullable<byte> nullable9 = default(global::System.Nullable<byte>);
				nullable9 = null;
				if ((9 < unpackerItemsCount0))
				{
					nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "Byte Level");
				}
				if (nullable9.HasValue)
				{
					result.Level = nullable9.Value;
				}
				global::System.Nullable<uint> nullable10 = default(global::System.Nullable<uint>);
				nullable10 = null;
				if ((10 < unpackerItemsCount0))
				{
					nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 Lifetime");
				}
				if (nullable10.HasValue)
				{
					result.Lifetime = nullable10.Value;
				}
				global::System.Nullable<uint> nullable11 = default(global::System.Nullable<uint>);
				nullable11 = null;
				if ((11 < unpackerItemsCount0))
				{
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 MaxHP");
				}
				if (nullable11.HasValue)
				{
					result.MaxHP = nullable11.Value;
				}
				global::System.Nullable<uint> nullable12 = default(global::System.Nullable<uint>);
				nullable12 = null;
				if ((12 < unpackerItemsCount0))
				{
					nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 RaidBossID");
				}
				if (nullable12.HasValue)
				{
					result.RaidBossID = nullable12.Value;
				}
				string nullable13 = default(string);
				nullable13 = null;
				if ((13 < unpackerItemsCount0))
				{
					nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "System.String TextKey");
				}
				if ((nullable13 != null))
				{
					result.TextKey = nullable13;
				}
				global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType> nullable14 = default(global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>);
				nullable14 = null;
				if ((14 < unpackerItemsCount0))
				{
					if ( ! unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(14);
					}
					if ( ( ! unpacker.IsArrayHeader && ! unpacker.IsMapHeader ) )
					{
						nullable14 = this._serializer6.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
						disposable2 = null;
						disposable2 = unpacker.ReadSubtree();
						try
						{
							nullable14 = this._serializer6.UnpackFrom(disposable2);
						}
						finally
						{
							if ((disposable2 != null))
							{
								disposable2.Dispose();
							}
						}
					}
				}
				if (nullable14.HasValue)
				{
					result.Type = nullable14.Value;
				}
			}
			else
			{
				int unpackerItemsCount1 = default(int);
				unpackerItemsCount1 = 0;
				unpackerItemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				int i = default(int);
				i = 0;
				for (; (i < unpackerItemsCount1); i = (i + 1))
				{
					string memberName = default(string);
					memberName = null;
					string filledMemberName = default(string);
					filledMemberName = null;
					memberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "MemberName");
					if ((memberName != null))
					{
						filledMemberName = memberName;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((filledMemberName == "Type"))
					{
						global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType> nullable15 = default(global::System.Nullable<global::Elsavio.Core.Game.RaidBoss.RaidBossGroupType>);
						nullable15 = null;
						if ( ! unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ( ( ! unpacker.IsArrayHeader && ! unpacker.IsMapHeader ) )
						{
							nullable15 = this._serializer6.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
							disposable3 = null;
							disposable3 = unpacker.ReadSubtree();
							try
							{
								nullable15 = this._serializer6.UnpackFrom(disposable3);
							}
							finally
							{
								if ((disposable3 != null))
								{
									disposable3.Dispose();
								}
							}
						}
						if (nullable15.HasValue)
						{
							result.Type = nullable15.Value;
						}
					}
					else
					{
						if ((filledMemberName == "TextKey"))
						{
							string nullable16 = default(string);
							nullable16 = null;
							nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "System.String TextKey");
							if ((nullable16 != null))
							{
								result.TextKey = nullable16;
							}
						}
						else
						{
							if ((filledMemberName == "RaidBossID"))
							{
								global::System.Nullable<uint> nullable17 = default(global::System.Nullable<uint>);
								nullable17 = null;
								nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 RaidBossID");
								if (nullable17.HasValue)
								{
									result.RaidBossID = nullable17.Value;
								}
							}
							else
							{
								if ((filledMemberName == "MaxHP"))
								{
									global::System.Nullable<uint> nullable18 = default(global::System.Nullable<uint>);
									nullable18 = null;
									nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 MaxHP");
									if (nullable18.HasValue)
									{
										result.MaxHP = nullable18.Value;
									}
								}
								else
								{
									if ((filledMemberName == "Lifetime"))
									{
										global::System.Nullable<uint> nullable19 = default(global::System.Nullable<uint>);
										nullable19 = null;
										nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 Lifetime");
										if (nullable19.HasValue)
										{
											result.Lifetime = nullable19.Value;
										}
									}
									else
									{
										if ((filledMemberName == "Level"))
										{
											global::System.Nullable<byte> nullable20 = default(global::System.Nullable<byte>);
											nullable20 = null;
											nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "Byte Level");
											if (nullable20.HasValue)
											{
												result.Level = nullable20.Value;
											}
										}
										else
										{
											if ((filledMemberName == "IsDefeated"))
											{
												global::System.Nullable<bool> nullable21 = default(global::System.Nullable<bool>);
												nullable21 = null;
												nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "Boolean IsDefeated");
												if (nullable21.HasValue)
												{
													result.IsDefeated = nullable21.Value;
												}
											}
											else
											{
												if ((filledMemberName == "ID"))
												{
													global::System.Nullable<uint> nullable22 = default(global::System.Nullable<uint>);
													nullable22 = null;
													nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 ID");
													if (nullable22.HasValue)
													{
														result.ID = nullable22.Value;
													}
												}
												else
												{
													if ((filledMemberName == "EscapedAt"))
													{
														global::System.Nullable<uint> nullable23 = default(global::System.Nullable<uint>);
														nullable23 = null;
														nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 EscapedAt");
														if (nullable23.HasValue)
														{
															result.EscapedAt = nullable23.Value;
														}
													}
													else
													{
														if ((filledMemberName == "EntryRewards"))
														{
															global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable24 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
															nullable24 = null;
															if ( ! unpacker.Read() )
															{
																throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
															}
															if ( ( ! unpacker.IsArrayHeader && ! unpacker.IsMapHeader ) )
															{
																nullable24 = this._serializer1.UnpackFrom(unpacker);
															}
															else
															{
																MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
																disposable4 = null;
																disposable4 = unpacker.ReadSubtree();
																try
																{
																	nullable24 = this._serializer1.UnpackFrom(disposable4);
																}
																finally
																{
																	if ((disposable4 != null))
																	{
																		disposable4.Dispose();
																	}
																}
															}
															if ((nullable24 != null))
															{
																result.EntryRewards = nullable24;
															}
														}
														else
														{
															if ((filledMemberName == "DiscoveryRewards"))
															{
																global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable25 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
																nullable25 = null;
																if ( ! unpacker.Read() )
																{
																	throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
																}
																if ( ( ! unpacker.IsArrayHeader && ! unpacker.IsMapHeader ) )
																{
																	nullable25 = this._serializer1.UnpackFrom(unpacker);
																}
																else
																{
																	MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
																	disposable5 = null;
																	disposable5 = unpacker.ReadSubtree();
																	try
																	{
																		nullable25 = this._serializer1.UnpackFrom(disposable5);
																	}
																	finally
																	{
																		if ((disposable5 != null))
																		{
																			disposable5.Dispose();
																		}
																	}
																}
																if ((nullable25 != null))
																{
																	result.DiscoveryRewards = nullable25;
																}
															}
															else
															{
																if ((filledMemberName == "CurrentHP"))
																{
																	global::System.Nullable<uint> nullable26 = default(global::System.Nullable<uint>);
																	nullable26 = null;
																	nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 CurrentHP");
																	if (nullable26.HasValue)
																	{
																		result.CurrentHP = nullable26.Value;
																	}
																}
																else
																{
																	if ((filledMemberName == "CreatedAt"))
																	{
																		global::System.Nullable<uint> nullable27 = default(global::System.Nullable<uint>);
																		nullable27 = null;
																		nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 CreatedAt");
																		if (nullable27.HasValue)
																		{
																			result.CreatedAt = nullable27.Value;
																		}
																	}
																	else
																	{
																		if ((filledMemberName == "ComboNum"))
																		{
																			global::System.Nullable<uint> nullable28 = default(global::System.Nullable<uint>);
																			nullable28 = null;
																			nullable28 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 ComboNum");
																			if (nullable28.HasValue)
																			{
																				result.ComboNum = nullable28.Value;
																			}
																		}
																		else
																		{
																			if ((filledMemberName == "CharacterID"))
																			{
																				global::System.Nullable<uint> nullable29 = default(global::System.Nullable<uint>);
																				nullable29 = null;
																				nullable29 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery), "UInt32 CharacterID");
																				if (nullable29.HasValue)
																				{
																					result.CharacterID = nullable29.Value;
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
