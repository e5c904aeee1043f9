 #pragma warning disable 1591

namespace Elsavio.MessagePackSerializers {
	
	/// <summary>
	/// The Elsavio.Core.WebApi.Response.Character.CreateCharacter Serializer.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder","0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Character_CreateCharacterSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.CreateCharacter> {
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject> _serializer0;
		
		public Elsavio_Core_WebApi_Response_Character_CreateCharacterSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject>(schema0);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Character.CreateCharacter objectTree) {
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.CreateCharacterPossessionObject);
			this._serializer0.PackTo(packer, objectTree.UseGoldPossessionObject);
			this._serializer0.PackTo(packer, objectTree.UseSoulPossessionObject);
		}
		
		protected override Elsavio.Core.WebApi.Response.Character.CreateCharacter UnpackFromCore(MsgPack.Unpacker unpacker) {
			Elsavio.Core.WebApi.Response.Character.CreateCharacter result = default(Elsavio.Core.WebApi.Response.Character.CreateCharacter);
			result = new Elsavio.Core.WebApi.Response.Character.CreateCharacter();
			if (unpacker.IsArrayHeader) {
				int unpacker_Data_Count = 0;
				int unpacker_Data_Count_Limit = 0;
				unpacker_Data_Count_Limit = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember0 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
								== false)) {
						resultMember0 = this._serializer0.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
						disposable0 = null;
						try {
							disposable0 = unpacker.ReadSubtree();
							resultMember0 = this._serializer0.UnpackFrom(disposable0);
						}
						finally {
							if ((disposable0 != null)) {
								disposable0.Dispose();
							}
						}
					}
				}
				if ((resultMember0 != null)) {
					result.CreateCharacterPossessionObject = resultMember0;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
				Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember1 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
								== false)) {
						resultMember1 = this._serializer0.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
						disposable1 = null;
						try {
							disposable1 = unpacker.ReadSubtree();
							resultMember1 = this._serializer0.UnpackFrom(disposable1);
						}
						finally {
							if ((disposable1 != null)) {
								disposable1.Dispose();
							}
						}
					}
				}
				if ((resultMember1 != null)) {
					result.UseGoldPossessionObject = resultMember1;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
				Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember2 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
								== false)) {
						resultMember2 = this._serializer0.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
						disposable2 = null;
						try {
							disposable2 = unpacker.ReadSubtree();
							resultMember2 = this._serializer0.UnpackFrom(disposable2);
						}
						finally {
							if ((disposable2 != null)) {
								disposable2.Dispose();
							}
						}
					}
				}
				if ((resultMember2 != null)) {
					result.UseSoulPossessionObject = resultMember2;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
			}
			else {
				int unpacker_Data_Count = 0;
				unpacker_Data_Count = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_Data_Count); i = (i + 1)) {
					string unpackedPropertyName = default(string);
					string resultMemberName = default(string);
					resultMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CreateCharacter), "MemberName");
					if ((resultMemberName != null)) {
						unpackedPropertyName = resultMemberName;
					}
					else {
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpackedPropertyName == "UseSoulPossessionObject")) {
						Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember3 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
						if ((unpacker.Read() == false)) {
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
									== false)) {
							resultMember3 = this._serializer0.UnpackFrom(unpacker);
						}
						else {
							MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
							disposable3 = null;
							try {
								disposable3 = unpacker.ReadSubtree();
								resultMember3 = this._serializer0.UnpackFrom(disposable3);
							}
							finally {
								if ((disposable3 != null)) {
									disposable3.Dispose();
								}
							}
						}
						if ((resultMember3 != null)) {
							result.UseSoulPossessionObject = resultMember3;
						}
					}
					else {
						if ((unpackedPropertyName == "UseGoldPossessionObject")) {
							Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
							if ((unpacker.Read() == false)) {
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
										== false)) {
								resultMember4 = this._serializer0.UnpackFrom(unpacker);
							}
							else {
								MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
								disposable4 = null;
								try {
									disposable4 = unpacker.ReadSubtree();
									resultMember4 = this._serializer0.UnpackFrom(disposable4);
								}
								finally {
									if ((disposable4 != null)) {
										disposable4.Dispose();
									}
								}
							}
							if ((resultMember4 != null)) {
								result.UseGoldPossessionObject = resultMember4;
							}
						}
						else {
							if ((unpackedPropertyName == "CreateCharacterPossessionObject")) {
								Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember5 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
								if ((unpacker.Read() == false)) {
									throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
								}
								if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
											== false)) {
									resultMember5 = this._serializer0.UnpackFrom(unpacker);
								}
								else {
									MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
									disposable5 = null;
									try {
										disposable5 = unpacker.ReadSubtree();
										resultMember5 = this._serializer0.UnpackFrom(disposable5);
									}
									finally {
										if ((disposable5 != null)) {
											disposable5.Dispose();
										}
									}
								}
								if ((resultMember5 != null)) {
									result.CreateCharacterPossessionObject = resultMember5;
								}
							}
							else {
								unpacker.Skip();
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
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder","0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Character_EnhanceResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.EnhanceResponse> {
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter> _serializer1;
		
		public Elsavio_Core_WebApi_Response_Character_EnhanceResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Character.EnhanceResponse objectTree) {
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Drug);
			this._serializer1.PackTo(packer, objectTree.PlayerCharacter);
		}
		
		protected override Elsavio.Core.WebApi.Response.Character.EnhanceResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
			Elsavio.Core.WebApi.Response.Character.EnhanceResponse result = default(Elsavio.Core.WebApi.Response.Character.EnhanceResponse);
			result = new Elsavio.Core.WebApi.Response.Character.EnhanceResponse();
			if (unpacker.IsArrayHeader) {
				int unpacker_Data_Count = 0;
				int unpacker_Data_Count_Limit = 0;
				unpacker_Data_Count_Limit = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember0 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
								== false)) {
						resultMember0 = this._serializer0.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
						disposable0 = null;
						try {
							disposable0 = unpacker.ReadSubtree();
							resultMember0 = this._serializer0.UnpackFrom(disposable0);
						}
						finally {
							if ((disposable0 != null)) {
								disposable0.Dispose();
							}
						}
					}
				}
				if ((resultMember0 != null)) {
					result.Drug = resultMember0;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
				Elsavio.Core.WebApi.Response.PlayerCharacter resultMember1 = default(Elsavio.Core.WebApi.Response.PlayerCharacter);
				if ((unpacker_Data_Count < unpacker_Data_Count_Limit)) {
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
								== false)) {
						resultMember1 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
						disposable1 = null;
						try {
							disposable1 = unpacker.ReadSubtree();
							resultMember1 = this._serializer1.UnpackFrom(disposable1);
						}
						finally {
							if ((disposable1 != null)) {
								disposable1.Dispose();
							}
						}
					}
				}
				if ((resultMember1 != null)) {
					result.PlayerCharacter = resultMember1;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
			}
			else {
				int unpacker_Data_Count = 0;
				unpacker_Data_Count = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_Data_Count); i = (i + 1)) {
					string unpackedPropertyName = default(string);
					string resultMemberName = default(string);
					resultMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.EnhanceResponse), "MemberName");
					if ((resultMemberName != null)) {
						unpackedPropertyName = resultMemberName;
					}
					else {
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpackedPropertyName == "PlayerCharacter")) {
						Elsavio.Core.WebApi.Response.PlayerCharacter resultMember2 = default(Elsavio.Core.WebApi.Response.PlayerCharacter);
						if ((unpacker.Read() == false)) {
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
									== false)) {
							resultMember2 = this._serializer1.UnpackFrom(unpacker);
						}
						else {
							MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
							disposable2 = null;
							try {
								disposable2 = unpacker.ReadSubtree();
								resultMember2 = this._serializer1.UnpackFrom(disposable2);
							}
							finally {
								if ((disposable2 != null)) {
									disposable2.Dispose();
								}
							}
						}
						if ((resultMember2 != null)) {
							result.PlayerCharacter = resultMember2;
						}
					}
					else {
						if ((unpackedPropertyName == "Drug")) {
							Elsavio.Core.WebApi.Response.Possession.PossessionObject resultMember3 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject);
							if ((unpacker.Read() == false)) {
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
										== false)) {
								resultMember3 = this._serializer0.UnpackFrom(unpacker);
							}
							else {
								MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
								disposable3 = null;
								try {
									disposable3 = unpacker.ReadSubtree();
									resultMember3 = this._serializer0.UnpackFrom(disposable3);
								}
								finally {
									if ((disposable3 != null)) {
										disposable3.Dispose();
									}
								}
							}
							if ((resultMember3 != null)) {
								result.Drug = resultMember3;
							}
						}
						else {
							unpacker.Skip();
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
