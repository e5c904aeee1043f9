#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers {
	using System;

	/// <summary>
	///		MessagePackSerializer for Elsavio.Core.WebApi.Response.Battle.CpuBattle.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Battle_CpuBattleSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattle> {
		
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Battle.BattleWave[]> _serializer2;
		
		public Elsavio_Core_WebApi_Response_Battle_CpuBattleSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Battle.BattleWave[]>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Battle.CpuBattle objectTree) {
			packer.PackArrayHeader(6);
			this._serializer0.PackTo(packer, objectTree.CharacterExp);
			this._serializer1.PackTo(packer, objectTree.DroppablePossessionObjects);
			this._serializer0.PackTo(packer, objectTree.FieldID);
			this._serializer0.PackTo(packer, objectTree.Gold);
			this._serializer0.PackTo(packer, objectTree.ID);
			this._serializer2.PackTo(packer, objectTree.Waves);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Battle.CpuBattle UnpackFromCore(MsgPack.Unpacker unpacker) {
			global::Elsavio.Core.WebApi.Response.Battle.CpuBattle result = default(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle);
			result = new global::Elsavio.Core.WebApi.Response.Battle.CpuBattle();
			if (unpacker.IsArrayHeader) {
				int unpackerItemsCount = default(int);
				unpackerItemsCount = 0;
				int itemsCount1 = default(int);
				itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
				nullable2 = new System.Nullable<uint>();
				if ((unpackerItemsCount < itemsCount1)) {
					nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 CharacterExp");
				}
				if (nullable2.HasValue) {
					result.CharacterExp = ((uint)(nullable2));
				}
				unpackerItemsCount = (unpackerItemsCount + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable3 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				nullable3 = null;
				if ((unpackerItemsCount < itemsCount1)) {
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable3 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
						subtreeUnpacker2 = null;
						subtreeUnpacker2 = unpacker.ReadSubtree();
						try {
							nullable3 = this._serializer1.UnpackFrom(subtreeUnpacker2);
						}
						finally {
							if ((subtreeUnpacker2 != null)) {
								subtreeUnpacker2.Dispose();
							}
						}
					}
				}
				if ((nullable3 != null)) {
					result.DroppablePossessionObjects = nullable3;
				}
				unpackerItemsCount = (unpackerItemsCount + 1);
				System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
				nullable4 = new System.Nullable<uint>();
				if ((unpackerItemsCount < itemsCount1)) {
					nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 FieldID");
				}
				if (nullable4.HasValue) {
					result.FieldID = ((uint)(nullable4));
				}
				unpackerItemsCount = (unpackerItemsCount + 1);
				System.Nullable<uint> nullable5 = default(System.Nullable<uint>);
				nullable5 = new System.Nullable<uint>();
				if ((unpackerItemsCount < itemsCount1)) {
					nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 Gold");
				}
				if (nullable5.HasValue) {
					result.Gold = ((uint)(nullable5));
				}
				unpackerItemsCount = (unpackerItemsCount + 1);
				System.Nullable<uint> nullable6 = default(System.Nullable<uint>);
				nullable6 = new System.Nullable<uint>();
				if ((unpackerItemsCount < itemsCount1)) {
					nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 ID");
				}
				if (nullable6.HasValue) {
					result.ID = ((uint)(nullable6));
				}
				unpackerItemsCount = (unpackerItemsCount + 1);
				global::Elsavio.Core.WebApi.Response.Battle.BattleWave[] nullable7 = default(global::Elsavio.Core.WebApi.Response.Battle.BattleWave[]);
				nullable7 = null;
				if ((unpackerItemsCount < itemsCount1)) {
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable7 = this._serializer2.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
						subtreeUnpacker3 = null;
						subtreeUnpacker3 = unpacker.ReadSubtree();
						try {
							nullable7 = this._serializer2.UnpackFrom(subtreeUnpacker3);
						}
						finally {
							if ((subtreeUnpacker3 != null)) {
								subtreeUnpacker3.Dispose();
							}
						}
					}
				}
				if ((nullable7 != null)) {
					result.Waves = nullable7;
				}
				unpackerItemsCount = (unpackerItemsCount + 1);
			}
			else {
				int itemsCount = default(int);
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string memberName = default(string);
					memberName = null;
					string nullable0 = default(string);
					nullable0 = null;
					nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "MemberName");
					if ((nullable0 != null)) {
						memberName = nullable0;
					}
					else {
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName == "Waves")) {
						global::Elsavio.Core.WebApi.Response.Battle.BattleWave[] nullable8 = default(global::Elsavio.Core.WebApi.Response.Battle.BattleWave[]);
						nullable8 = null;
						if ((unpacker.Read() == false)) {
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false))) {
							nullable8 = this._serializer2.UnpackFrom(unpacker);
						}
						else {
							MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
							subtreeUnpacker4 = null;
							subtreeUnpacker4 = unpacker.ReadSubtree();
							try {
								nullable8 = this._serializer2.UnpackFrom(subtreeUnpacker4);
							}
							finally {
								if ((subtreeUnpacker4 != null)) {
									subtreeUnpacker4.Dispose();
								}
							}
						}
						if ((nullable8 != null)) {
							result.Waves = nullable8;
						}
					}
					else {
						if ((memberName == "ID")) {
							System.Nullable<uint> nullable9 = default(System.Nullable<uint>);
							nullable9 = new System.Nullable<uint>();
							nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 ID");
							if (nullable9.HasValue) {
								result.ID = ((uint)(nullable9));
							}
						}
						else {
							if ((memberName == "Gold")) {
								System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
								nullable10 = new System.Nullable<uint>();
								nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 Gold");
								if (nullable10.HasValue) {
									result.Gold = ((uint)(nullable10));
								}
							}
							else {
								if ((memberName == "FieldID")) {
									System.Nullable<uint> nullable11 = default(System.Nullable<uint>);
									nullable11 = new System.Nullable<uint>();
									nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 FieldID");
									if (nullable11.HasValue) {
										result.FieldID = ((uint)(nullable11));
									}
								}
								else {
									if ((memberName == "DroppablePossessionObjects")) {
										global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable12 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
										nullable12 = null;
										if ((unpacker.Read() == false)) {
											throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
										}
										if (((unpacker.IsArrayHeader == false) 
													&& (unpacker.IsMapHeader == false))) {
											nullable12 = this._serializer1.UnpackFrom(unpacker);
										}
										else {
											MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
											subtreeUnpacker5 = null;
											subtreeUnpacker5 = unpacker.ReadSubtree();
											try {
												nullable12 = this._serializer1.UnpackFrom(subtreeUnpacker5);
											}
											finally {
												if ((subtreeUnpacker5 != null)) {
													subtreeUnpacker5.Dispose();
												}
											}
										}
										if ((nullable12 != null)) {
											result.DroppablePossessionObjects = nullable12;
										}
									}
									else {
										if ((memberName == "CharacterExp")) {
											System.Nullable<uint> nullable13 = default(System.Nullable<uint>);
											nullable13 = new System.Nullable<uint>();
											nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Battle.CpuBattle), "UInt32 CharacterExp");
											if (nullable13.HasValue) {
												result.CharacterExp = ((uint)(nullable13));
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
			}
			return result;
		}
	}
}
