namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Story_StoryEpisodeSummarySerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary>
	{
		private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
		private MsgPack.Serialization.MessagePackSerializer<uint[]> _serializer3;
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer4;
		public Elsavio_Core_WebApi_Response_Story_StoryEpisodeSummarySerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<ushort>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<uint>(schema2);
			MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<uint[]>(schema3);
			MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<string>(schema4);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary objectTree)
		{
			packer.PackArrayHeader(19);
			this._serializer0.PackTo(packer, objectTree.BackHasConfirmedOpeningStory);
			this._serializer1.PackTo(packer, objectTree.BackRank);
			this._serializer0.PackTo(packer, objectTree.BackStoryIsClear);
			this._serializer0.PackTo(packer, objectTree.BackStoryIsOpen);
			this._serializer2.PackTo(packer, objectTree.ChapterID);
			this._serializer2.PackTo(packer, objectTree.GameStoryID);
			this._serializer2.PackTo(packer, objectTree.ID);
			this._serializer0.PackTo(packer, objectTree.IsForciblyClosed);
			this._serializer0.PackTo(packer, objectTree.IsGoal);
			this._serializer0.PackTo(packer, objectTree.IsStart);
			this._serializer3.PackTo(packer, objectTree.NecessaryCharacterIDs);
			this._serializer3.PackTo(packer, objectTree.NextEpisodeIDs);
			this._serializer1.PackTo(packer, objectTree.No);
			this._serializer0.PackTo(packer, objectTree.NormalHasConfirmedOpeningStory);
			this._serializer1.PackTo(packer, objectTree.NormalRank);
			this._serializer0.PackTo(packer, objectTree.NormalStoryIsClear);
			this._serializer0.PackTo(packer, objectTree.NormalStoryIsOpen);
			this._serializer3.PackTo(packer, objectTree.PreviousEpisodeIDs);
			this._serializer4.PackTo(packer, objectTree.TextKey);
		}
		
		protected override Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary result = default(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary);
			result = new Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary();
			if (unpacker.IsArrayHeader)
			{
				int nullablesCount = default(int);
				int itemsCount = default(int);
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean BackHasConfirmedOpeningStory");
				}
				if (nullable0.HasValue)
				{
					result.BackHasConfirmedOpeningStory = nullable0.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<ushort> nullable1 = default(System.Nullable<ushort>);
				if ((nullablesCount < itemsCount))
				{
					nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt16 BackRank");
				}
				if (nullable1.HasValue)
				{
					result.BackRank = nullable1.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable2 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean BackStoryIsClear");
				}
				if (nullable2.HasValue)
				{
					result.BackStoryIsClear = nullable2.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable3 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean BackStoryIsOpen");
				}
				if (nullable3.HasValue)
				{
					result.BackStoryIsOpen = nullable3.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
				if ((nullablesCount < itemsCount))
				{
					nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt32 ChapterID");
				}
				if (nullable4.HasValue)
				{
					result.ChapterID = nullable4.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<uint> nullable5 = default(System.Nullable<uint>);
				if ((nullablesCount < itemsCount))
				{
					nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt32 GameStoryID");
				}
				if (nullable5.HasValue)
				{
					result.GameStoryID = nullable5.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<uint> nullable6 = default(System.Nullable<uint>);
				if ((nullablesCount < itemsCount))
				{
					nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt32 ID");
				}
				if (nullable6.HasValue)
				{
					result.ID = nullable6.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable7 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean IsForciblyClosed");
				}
				if (nullable7.HasValue)
				{
					result.IsForciblyClosed = nullable7.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable8 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean IsGoal");
				}
				if (nullable8.HasValue)
				{
					result.IsGoal = nullable8.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable9 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean IsStart");
				}
				if (nullable9.HasValue)
				{
					result.IsStart = nullable9.Value;
				}
				nullablesCount = (nullablesCount + 1);
				uint[] nullable10 = default(uint[]);
				if ((nullablesCount < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(10);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable10 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker unpacker10 = default(MsgPack.Unpacker);
						unpacker10 = null;
						unpacker10 = unpacker.ReadSubtree();
						try
						{
							nullable10 = this._serializer3.UnpackFrom(unpacker10);
						}
						finally
						{
							if ((unpacker10 != null))
							{
								unpacker10.Dispose();
							}
						}
					}
				}
				if ((nullable10 != null))
				{
					result.NecessaryCharacterIDs = nullable10;
				}
				nullablesCount = (nullablesCount + 1);
				uint[] nullable11 = default(uint[]);
				if ((nullablesCount < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(11);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable11 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker unpacker11 = default(MsgPack.Unpacker);
						unpacker11 = null;
						unpacker11 = unpacker.ReadSubtree();
						try
						{
							nullable11 = this._serializer3.UnpackFrom(unpacker11);
						}
						finally
						{
							if ((unpacker11 != null))
							{
								unpacker11.Dispose();
							}
						}
					}
				}
				if ((nullable11 != null))
				{
					result.NextEpisodeIDs = nullable11;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<ushort> nullable12 = default(System.Nullable<ushort>);
				if ((nullablesCount < itemsCount))
				{
					nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt16 No");
				}
				if (nullable12.HasValue)
				{
					result.No = nullable12.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable13 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean NormalHasConfirmedOpeningStory");
				}
				if (nullable13.HasValue)
				{
					result.NormalHasConfirmedOpeningStory = nullable13.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<ushort> nullable14 = default(System.Nullable<ushort>);
				if ((nullablesCount < itemsCount))
				{
					nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt16 NormalRank");
				}
				if (nullable14.HasValue)
				{
					result.NormalRank = nullable14.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable15 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean NormalStoryIsClear");
				}
				if (nullable15.HasValue)
				{
					result.NormalStoryIsClear = nullable15.Value;
				}
				nullablesCount = (nullablesCount + 1);
				System.Nullable<bool> nullable16 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean NormalStoryIsOpen");
				}
				if (nullable16.HasValue)
				{
					result.NormalStoryIsOpen = nullable16.Value;
				}
				nullablesCount = (nullablesCount + 1);
				uint[] nullable17 = default(uint[]);
				if ((nullablesCount < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(17);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable17 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker unpacker17 = default(MsgPack.Unpacker);
						unpacker17 = null;
						unpacker17 = unpacker.ReadSubtree();
						try
						{
							nullable17 = this._serializer3.UnpackFrom(unpacker17);
						}
						finally
						{
							if ((unpacker17 != null))
							{
								unpacker17.Dispose();
							}
						}
					}
				}
				if ((nullable17 != null))
				{
					result.PreviousEpisodeIDs = nullable17;
				}
				nullablesCount = (nullablesCount + 1);
				string nullable18 = default(string);
				if ((nullablesCount < itemsCount))
				{
					nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "System.String TextKey");
				}
				if ((nullable18 != null))
				{
					result.TextKey = nullable18;
				}
				nullablesCount = (nullablesCount + 1);
			}
			else
			{
				int itemsCount17 = default(int);
				itemsCount17 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount17); i = (i + 1))
				{
					string nullable19 = default(string);
					string tempString0 = default(string);
					tempString0 = null;
					tempString0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "MemberName");
					if ((tempString0 != null))
					{
						nullable19 = tempString0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					string memberName17 = default(string);
					memberName17 = nullable19;
					if ((memberName17 == "TextKey"))
					{
						string nullable20 = default(string);
						nullable20 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "System.String TextKey");
						if ((nullable20 != null))
						{
							result.TextKey = nullable20;
						}
					}
					else
					{
						if ((memberName17 == "PreviousEpisodeIDs"))
						{
							uint[] nullable21 = default(uint[]);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								nullable21 = this._serializer3.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker unpacker21 = default(MsgPack.Unpacker);
								unpacker21 = null;
								unpacker21 = unpacker.ReadSubtree();
								try
								{
									nullable21 = this._serializer3.UnpackFrom(unpacker21);
								}
								finally
								{
									if ((unpacker21 != null))
									{
										unpacker21.Dispose();
									}
								}
							}
							if ((nullable21 != null))
							{
								result.PreviousEpisodeIDs = nullable21;
							}
						}
						else
						{
							if ((memberName17 == "NormalStoryIsOpen"))
							{
								System.Nullable<bool> nullable22 = default(System.Nullable<bool>);
								nullable22 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean NormalStoryIsOpen");
								if (nullable22.HasValue)
								{
									result.NormalStoryIsOpen = nullable22.Value;
								}
							}
							else
							{
								if ((memberName17 == "NormalStoryIsClear"))
								{
									System.Nullable<bool> nullable23 = default(System.Nullable<bool>);
									nullable23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean NormalStoryIsClear");
									if (nullable23.HasValue)
									{
										result.NormalStoryIsClear = nullable23.Value;
									}
								}
								else
								{
									if ((memberName17 == "NormalRank"))
									{
										System.Nullable<ushort> nullable24 = default(System.Nullable<ushort>);
										nullable24 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt16 NormalRank");
										if (nullable24.HasValue)
										{
											result.NormalRank = nullable24.Value;
										}
									}
									else
									{
										if ((memberName17 == "NormalHasConfirmedOpeningStory"))
										{
											System.Nullable<bool> nullable25 = default(System.Nullable<bool>);
											nullable25 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean NormalHasConfirmedOpeningStory");
											if (nullable25.HasValue)
											{
												result.NormalHasConfirmedOpeningStory = nullable25.Value;
											}
										}
										else
										{
											if ((memberName17 == "No"))
											{
												System.Nullable<ushort> nullable26 = default(System.Nullable<ushort>);
												nullable26 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt16 No");
												if (nullable26.HasValue)
												{
													result.No = nullable26.Value;
												}
											}
											else
											{
												if ((memberName17 == "NextEpisodeIDs"))
												{
													uint[] nullable27 = default(uint[]);
													if ((unpacker.Read() == false))
													{
														throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false)))
													{
														nullable27 = this._serializer3.UnpackFrom(unpacker);
													}
													else
													{
														MsgPack.Unpacker unpacker27 = default(MsgPack.Unpacker);
														unpacker27 = null;
														unpacker27 = unpacker.ReadSubtree();
														try
														{
															nullable27 = this._serializer3.UnpackFrom(unpacker27);
														}
														finally
														{
															if ((unpacker27 != null))
															{
																unpacker27.Dispose();
															}
														}
													}
													if ((nullable27 != null))
													{
														result.NextEpisodeIDs = nullable27;
													}
												}
												else
												{
													if ((memberName17 == "NecessaryCharacterIDs"))
													{
														uint[] nullable28 = default(uint[]);
														if ((unpacker.Read() == false))
														{
															throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
														}
														if (((unpacker.IsArrayHeader == false) 
																	&& (unpacker.IsMapHeader == false)))
														{
															nullable28 = this._serializer3.UnpackFrom(unpacker);
														}
														else
														{
															MsgPack.Unpacker unpacker28 = default(MsgPack.Unpacker);
															unpacker28 = null;
															unpacker28 = unpacker.ReadSubtree();
															try
															{
																nullable28 = this._serializer3.UnpackFrom(unpacker28);
															}
															finally
															{
																if ((unpacker28 != null))
																{
																	unpacker28.Dispose();
																}
															}
														}
														if ((nullable28 != null))
														{
															result.NecessaryCharacterIDs = nullable28;
														}
													}
													else
													{
														if ((memberName17 == "IsStart"))
														{
															System.Nullable<bool> nullable29 = default(System.Nullable<bool>);
															nullable29 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean IsStart");
															if (nullable29.HasValue)
															{
																result.IsStart = nullable29.Value;
															}
														}
														else
														{
															if ((memberName17 == "IsGoal"))
															{
																System.Nullable<bool> nullable30 = default(System.Nullable<bool>);
																nullable30 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean IsGoal");
																if (nullable30.HasValue)
																{
																	result.IsGoal = nullable30.Value;
																}
															}
															else
															{
																if ((memberName17 == "IsForciblyClosed"))
																{
																	System.Nullable<bool> nullable31 = default(System.Nullable<bool>);
																	nullable31 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean IsForciblyClosed");
																	if (nullable31.HasValue)
																	{
																		result.IsForciblyClosed = nullable31.Value;
																	}
																}
																else
																{
																	if ((memberName17 == "ID"))
																	{
																		System.Nullable<uint> nullable32 = default(System.Nullable<uint>);
																		nullable32 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt32 ID");
																		if (nullable32.HasValue)
																		{
																			result.ID = nullable32.Value;
																		}
																	}
																	else
																	{
																		if ((memberName17 == "GameStoryID"))
																		{
																			System.Nullable<uint> nullable33 = default(System.Nullable<uint>);
																			nullable33 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt32 GameStoryID");
																			if (nullable33.HasValue)
																			{
																				result.GameStoryID = nullable33.Value;
																			}
																		}
																		else
																		{
																			if ((memberName17 == "ChapterID"))
																			{
																				System.Nullable<uint> nullable34 = default(System.Nullable<uint>);
																				nullable34 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt32 ChapterID");
																				if (nullable34.HasValue)
																				{
																					result.ChapterID = nullable34.Value;
																				}
																			}
																			else
																			{
																				if ((memberName17 == "BackStoryIsOpen"))
																				{
																					System.Nullable<bool> nullable35 = default(System.Nullable<bool>);
																					nullable35 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean BackStoryIsOpen");
																					if (nullable35.HasValue)
																					{
																						result.BackStoryIsOpen = nullable35.Value;
																					}
																				}
																				else
																				{
																					if ((memberName17 == "BackStoryIsClear"))
																					{
																						System.Nullable<bool> nullable36 = default(System.Nullable<bool>);
																						nullable36 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean BackStoryIsClear");
																						if (nullable36.HasValue)
																						{
																							result.BackStoryIsClear = nullable36.Value;
																						}
																					}
																					else
																					{
																						if ((memberName17 == "BackRank"))
																						{
																							System.Nullable<ushort> nullable37 = default(System.Nullable<ushort>);
																							nullable37 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "UInt16 BackRank");
																							if (nullable37.HasValue)
																							{
																								result.BackRank = nullable37.Value;
																							}
																						}
																						else
																						{
																							if ((memberName17 == "BackHasConfirmedOpeningStory"))
																							{
																								System.Nullable<bool> nullable38 = default(System.Nullable<bool>);
																								nullable38 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryEpisodeSummary), "Boolean BackHasConfirmedOpeningStory");
																								if (nullable38.HasValue)
																								{
																									result.BackHasConfirmedOpeningStory = nullable38.Value;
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
