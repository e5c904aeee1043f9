namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Story_StoryErrorSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Story.StoryError>
	{
		private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		public Elsavio_Core_WebApi_Response_Story_StoryErrorSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Story.StoryError objectTree)
		{
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.NotNeedToResetBattleNum);
		}
		
		protected override Elsavio.Core.WebApi.Response.Story.StoryError UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Story.StoryError result = default(Elsavio.Core.WebApi.Response.Story.StoryError);
			result = new Elsavio.Core.WebApi.Response.Story.StoryError();
			if (unpacker.IsArrayHeader)
			{
				int nullablesCount = default(int);
				int itemsCount = default(int);
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
				if ((nullablesCount < itemsCount))
				{
					nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryError), "Boolean NotNeedToResetBattleNum");
				}
				if (nullable0.HasValue)
				{
					result.NotNeedToResetBattleNum = nullable0.Value;
				}
				nullablesCount = (nullablesCount + 1);
			}
			else
			{
				int itemsCount1 = default(int);
				itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1))
				{
					string nullable1 = default(string);
					string tempString0 = default(string);
					tempString0 = null;
					tempString0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryError), "MemberName");
					if ((tempString0 != null))
					{
						nullable1 = tempString0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					string memberName1 = default(string);
					memberName1 = nullable1;
					if ((memberName1 == "NotNeedToResetBattleNum"))
					{
						System.Nullable<bool> nullable2 = default(System.Nullable<bool>);
						nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Story.StoryError), "Boolean NotNeedToResetBattleNum");
						if (nullable2.HasValue)
						{
							result.NotNeedToResetBattleNum = nullable2.Value;
						}
					}
					else
					{
						unpacker.Skip();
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
