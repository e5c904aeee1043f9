#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	using MsgPack;
	using MsgPack.Serialization;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Story_StoryEpisodeSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Story.StoryEpisode>
	{
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		private MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
		private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer2;
		private MsgPack.Serialization.MessagePackSerializer<uint[]> _serializer3;
		private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Story.StoryStage[]> _serializer4;
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer5;

		public Elsavio_Core_WebApi_Response_Story_StoryEpisodeSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<bool>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<ushort>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<uint[]>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<Elsavio.Core.WebApi.Response.Story.StoryStage[]>(schema4);
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer5 = context.GetSerializer<string>(schema5);
		}

		protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Story.StoryEpisode objectTree)
		{
			packer.PackArrayHeader(13);
			this._serializer0.PackTo(packer, objectTree.@ChapterID);
			this._serializer0.PackTo(packer, objectTree.@GameStoryID);
			this._serializer1.PackTo(packer, objectTree.@HasConfirmedOpeningStory);
			this._serializer0.PackTo(packer, objectTree.@ID);
			this._serializer1.PackTo(packer, objectTree.@IsClear);
			this._serializer1.PackTo(packer, objectTree.@IsForciblyClosed);
			this._serializer1.PackTo(packer, objectTree.@IsOpen);
			this._serializer2.PackTo(packer, objectTree.@MaxRank);
			this._serializer3.PackTo(packer, objectTree.@NecessaryCharacterIDs);
			this._serializer2.PackTo(packer, objectTree.@No);
			this._serializer2.PackTo(packer, objectTree.@Rank);
			this._serializer4.PackTo(packer, objectTree.@Stages);
			this._serializer5.PackTo(packer, objectTree.@TextKey);
		}

		protected override global::Elsavio.Core.WebApi.Response.Story.StoryEpisode UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Story.StoryEpisode result = default(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode);
			result = new global::Elsavio.Core.WebApi.Response.Story.StoryEpisode();
			if (unpacker.IsArrayHeader)
			{
				int unpacker_itemsCount = default(int);
				unpacker_itemsCount = 0;
				int memberCount = default(int);
				memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
				nullable0 = default(global::System.Nullable<uint>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt32 ChapterID");
				}
				if (nullable0.HasValue)
				{
					result.@ChapterID = nullable0.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
				nullable1 = default(global::System.Nullable<uint>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt32 GameStoryID");
				}
				if (nullable1.HasValue)
				{
					result.@GameStoryID = nullable1.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<bool> nullable2 = default(global::System.Nullable<bool>);
				nullable2 = default(global::System.Nullable<bool>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean HasConfirmedOpeningStory");
				}
				if (nullable2.HasValue)
				{
					result.@HasConfirmedOpeningStory = nullable2.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
				nullable3 = default(global::System.Nullable<uint>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt32 ID");
				}
				if (nullable3.HasValue)
				{
					result.@ID = nullable3.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<bool> nullable4 = default(global::System.Nullable<bool>);
				nullable4 = default(global::System.Nullable<bool>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean IsClear");
				}
				if (nullable4.HasValue)
				{
					result.@IsClear = nullable4.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<bool> nullable5 = default(global::System.Nullable<bool>);
				nullable5 = default(global::System.Nullable<bool>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean IsForciblyClosed");
				}
				if (nullable5.HasValue)
				{
					result.@IsForciblyClosed = nullable5.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<bool> nullable6 = default(global::System.Nullable<bool>);
				nullable6 = default(global::System.Nullable<bool>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean IsOpen");
				}
				if (nullable6.HasValue)
				{
					result.@IsOpen = nullable6.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<ushort> nullable7 = default(global::System.Nullable<ushort>);
				nullable7 = default(global::System.Nullable<ushort>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt16 MaxRank");
				}
				if (nullable7.HasValue)
				{
					result.@MaxRank = nullable7.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				uint[] nullable8 = default(uint[]);
				nullable8 = null;
				if ((unpacker_itemsCount < memberCount))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(8);
					}
					if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
								== false))
					{
						nullable8 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker unpacker8SubTree = default(global::MsgPack.Unpacker);
						unpacker8SubTree = null;
						unpacker8SubTree = unpacker.ReadSubtree();
						try
						{
							nullable8 = this._serializer3.UnpackFrom(unpacker8SubTree);
						}
						finally
						{
							if ((unpacker8SubTree != null))
							{
								unpacker8SubTree.Dispose();
							}
						}
					}
				}
				if ((nullable8 != null))
				{
					result.@NecessaryCharacterIDs = ((uint[])(nullable8));
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<ushort> nullable9 = default(global::System.Nullable<ushort>);
				nullable9 = default(global::System.Nullable<ushort>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt16 No");
				}
				if (nullable9.HasValue)
				{
					result.@No = nullable9.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::System.Nullable<ushort> nullable10 = default(global::System.Nullable<ushort>);
				nullable10 = default(global::System.Nullable<ushort>);
				if ((unpacker_itemsCount < memberCount))
				{
					nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt16 Rank");
				}
				if (nullable10.HasValue)
				{
					result.@Rank = nullable10.Value;
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				global::Elsavio.Core.WebApi.Response.Story.StoryStage[] nullable11 = default(global::Elsavio.Core.WebApi.Response.Story.StoryStage[]);
				nullable11 = default(global::Elsavio.Core.WebApi.Response.Story.StoryStage[]);
				if ((unpacker_itemsCount < memberCount))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(11);
					}
					if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
								== false))
					{
						nullable11 = this._serializer4.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker unpacker11SubTree = default(global::MsgPack.Unpacker);
						unpacker11SubTree = null;
						unpacker11SubTree = unpacker.ReadSubtree();
						try
						{
							nullable11 = this._serializer4.UnpackFrom(unpacker11SubTree);
						}
						finally
						{
							if ((unpacker11SubTree != null))
							{
								unpacker11SubTree.Dispose();
							}
						}
					}
				}
				if ((nullable11 != null))
				{
					result.@Stages = ((global::Elsavio.Core.WebApi.Response.Story.StoryStage[])(nullable11));
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
				string nullable12 = default(string);
				nullable12 = null;
				if ((unpacker_itemsCount < memberCount))
				{
					nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "System.String TextKey");
				}
				if ((nullable12 != null))
				{
					result.@TextKey = ((string)(nullable12));
				}
				unpacker_itemsCount = (unpacker_itemsCount + 1);
			}
			else
			{
				int unpacker_itemsCount0 = default(int);
				unpacker_itemsCount0 = 0;
				int memberCount0 = default(int);
				memberCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < memberCount0); i = (i + 1))
				{
					string unpacker_itemsCount0_l = default(string);
					unpacker_itemsCount0_l = null;
					string memberName0 = default(string);
					memberName0 = null;
					memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "MemberName");
					if ((memberName0 != null))
					{
						unpacker_itemsCount0_l = memberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					string key = default(string);
					key = unpacker_itemsCount0_l;
					if ((key == "TextKey"))
					{
						string nullable13 = default(string);
						nullable13 = null;
						nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "System.String TextKey");
						if ((nullable13 != null))
						{
							result.@TextKey = ((string)(nullable13));
						}
					}
					else
					{
						if ((key == "Stages"))
						{
							global::Elsavio.Core.WebApi.Response.Story.StoryStage[] nullable14 = default(global::Elsavio.Core.WebApi.Response.Story.StoryStage[]);
							nullable14 = default(global::Elsavio.Core.WebApi.Response.Story.StoryStage[]);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
										== false))
							{
								nullable14 = this._serializer4.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker unpacker14SubTree = default(global::MsgPack.Unpacker);
								unpacker14SubTree = null;
								unpacker14SubTree = unpacker.ReadSubtree();
								try
								{
									nullable14 = this._serializer4.UnpackFrom(unpacker14SubTree);
								}
								finally
								{
									if ((unpacker14SubTree != null))
									{
										unpacker14SubTree.Dispose();
									}
								}
							}
							if ((nullable14 != null))
							{
								result.@Stages = ((global::Elsavio.Core.WebApi.Response.Story.StoryStage[])(nullable14));
							}
						}
						else
						{
							if ((key == "Rank"))
							{
								global::System.Nullable<ushort> nullable15 = default(global::System.Nullable<ushort>);
								nullable15 = default(global::System.Nullable<ushort>);
								nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt16 Rank");
								if (nullable15.HasValue)
								{
									result.@Rank = nullable15.Value;
								}
							}
							else
							{
								if ((key == "No"))
								{
									global::System.Nullable<ushort> nullable16 = default(global::System.Nullable<ushort>);
									nullable16 = default(global::System.Nullable<ushort>);
									nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt16 No");
									if (nullable16.HasValue)
									{
										result.@No = nullable16.Value;
									}
								}
								else
								{
									if ((key == "NecessaryCharacterIDs"))
									{
										uint[] nullable17 = default(uint[]);
										nullable17 = null;
										if ((unpacker.Read() == false))
										{
											throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
										}
										if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
													== false))
										{
											nullable17 = this._serializer3.UnpackFrom(unpacker);
										}
										else
										{
											global::MsgPack.Unpacker unpacker17SubTree = default(global::MsgPack.Unpacker);
											unpacker17SubTree = null;
											unpacker17SubTree = unpacker.ReadSubtree();
											try
											{
												nullable17 = this._serializer3.UnpackFrom(unpacker17SubTree);
											}
											finally
											{
												if ((unpacker17SubTree != null))
												{
													unpacker17SubTree.Dispose();
												}
											}
										}
										if ((nullable17 != null))
										{
											result.@NecessaryCharacterIDs = ((uint[])(nullable17));
										}
									}
									else
									{
										if ((key == "MaxRank"))
										{
											global::System.Nullable<ushort> nullable18 = default(global::System.Nullable<ushort>);
											nullable18 = default(global::System.Nullable<ushort>);
											nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt16 MaxRank");
											if (nullable18.HasValue)
											{
												result.@MaxRank = nullable18.Value;
											}
										}
										else
										{
											if ((key == "IsOpen"))
											{
												global::System.Nullable<bool> nullable19 = default(global::System.Nullable<bool>);
												nullable19 = default(global::System.Nullable<bool>);
												nullable19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean IsOpen");
												if (nullable19.HasValue)
												{
													result.@IsOpen = nullable19.Value;
												}
											}
											else
											{
												if ((key == "IsForciblyClosed"))
												{
													global::System.Nullable<bool> nullable20 = default(global::System.Nullable<bool>);
													nullable20 = default(global::System.Nullable<bool>);
													nullable20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean IsForciblyClosed");
													if (nullable20.HasValue)
													{
														result.@IsForciblyClosed = nullable20.Value;
													}
												}
												else
												{
													if ((key == "IsClear"))
													{
														global::System.Nullable<bool> nullable21 = default(global::System.Nullable<bool>);
														nullable21 = default(global::System.Nullable<bool>);
														nullable21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean IsClear");
														if (nullable21.HasValue)
														{
															result.@IsClear = nullable21.Value;
														}
													}
													else
													{
														if ((key == "ID"))
														{
															global::System.Nullable<uint> nullable22 = default(global::System.Nullable<uint>);
															nullable22 = default(global::System.Nullable<uint>);
															nullable22 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt32 ID");
															if (nullable22.HasValue)
															{
																result.@ID = nullable22.Value;
															}
														}
														else
														{
															if ((key == "HasConfirmedOpeningStory"))
															{
																global::System.Nullable<bool> nullable23 = default(global::System.Nullable<bool>);
																nullable23 = default(global::System.Nullable<bool>);
																nullable23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "Boolean HasConfirmedOpeningStory");
																if (nullable23.HasValue)
																{
																	result.@HasConfirmedOpeningStory = nullable23.Value;
																}
															}
															else
															{
																if ((key == "GameStoryID"))
																{
																	global::System.Nullable<uint> nullable24 = default(global::System.Nullable<uint>);
																	nullable24 = default(global::System.Nullable<uint>);
																	nullable24 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt32 GameStoryID");
																	if (nullable24.HasValue)
																	{
																		result.@GameStoryID = nullable24.Value;
																	}
																}
																else
																{
																	if ((key == "ChapterID"))
																	{
																		global::System.Nullable<uint> nullable25 = default(global::System.Nullable<uint>);
																		nullable25 = default(global::System.Nullable<uint>);
																		nullable25 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Story.StoryEpisode), "UInt32 ChapterID");
																		if (nullable25.HasValue)
																		{
																			result.@ChapterID = nullable25.Value;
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
			return result;
		}
		
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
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
