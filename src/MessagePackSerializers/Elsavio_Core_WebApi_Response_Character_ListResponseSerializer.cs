 #pragma warning disable 1591

namespace Elsavio.MessagePackSerializers {
	
	/// <summary>
	/// The Elsavio.Core.WebApi.Response.Character.ListResponse Serializer.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder","0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Character_ListResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.ListResponse> {
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]> _serializer0;
		
		public Elsavio_Core_WebApi_Response_Character_ListResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]>(schema0);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Character.ListResponse objectTree) {
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.PlayerCharacters);
		}
		
		protected override Elsavio.Core.WebApi.Response.Character.ListResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
			Elsavio.Core.WebApi.Response.Character.ListResponse result = default(Elsavio.Core.WebApi.Response.Character.ListResponse);
			result = new Elsavio.Core.WebApi.Response.Character.ListResponse();
			if (unpacker.IsArrayHeader) {
				int unpacker_Data_Count = 0;
				int unpacker_Data_Count_Limit = 0;
				unpacker_Data_Count_Limit = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.WebApi.Response.PlayerCharacter[] resultMember0 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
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
					result.PlayerCharacters = resultMember0;
				}
				unpacker_Data_Count = (unpacker_Data_Count + 1);
			}
			else {
				int unpacker_Data_Count = 0;
				unpacker_Data_Count = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_Data_Count); i = (i + 1)) {
					string unpackedPropertyName = default(string);
					string resultMemberName = default(string);
					resultMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.ListResponse), "MemberName");
					if ((resultMemberName != null)) {
						unpackedPropertyName = resultMemberName;
					}
					else {
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpackedPropertyName == "PlayerCharacters")) {
						Elsavio.Core.WebApi.Response.PlayerCharacter[] resultMember1 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
						if ((unpacker.Read() == false)) {
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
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
						if ((resultMember1 != null)) {
							result.PlayerCharacters = resultMember1;
						}
					}
					else {
						unpacker.Skip();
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
