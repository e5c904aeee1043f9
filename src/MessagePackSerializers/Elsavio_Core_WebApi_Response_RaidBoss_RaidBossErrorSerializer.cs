using System;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0108


namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		<see cref="MessagePackSerializer{T}"/> for <see cref="global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError" />.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_RaidBoss_RaidBossErrorSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		
		public Elsavio_Core_WebApi_Response_RaidBoss_RaidBossErrorSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError objectTree)
		{
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.GuildNotFound);
			this._serializer0.PackTo(packer, objectTree.RaidBossNotFound);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError result = default(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError);
			result = new global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError();
			if (unpacker.IsArrayHeader)
			{
				int unpackerItemsCount0 = default(int);
				unpackerItemsCount0 = 0;
				unpackerItemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<bool> nullable0 = default(global::System.Nullable<bool>);
				nullable0 = null;
				if ((unpackerItemsCount0 > 0))
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError), "Boolean GuildNotFound");
				}
				if (nullable0.HasValue)
				{
					result.GuildNotFound = nullable0.Value;
				}
				global::System.Nullable<bool> nullable1 = default(global::System.Nullable<bool>);
				nullable1 = null;
				if ((1 < unpackerItemsCount0))
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError), "Boolean RaidBossNotFound");
				}
				if (nullable1.HasValue)
				{
					result.RaidBossNotFound = nullable1.Value;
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
					memberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError), "MemberName");
					if ((memberName != null))
					{
						filledMemberName = memberName;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((filledMemberName == "RaidBossNotFound"))
					{
						global::System.Nullable<bool> nullable2 = default(global::System.Nullable<bool>);
						nullable2 = null;
						nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError), "Boolean RaidBossNotFound");
						if (nullable2.HasValue)
						{
							result.RaidBossNotFound = nullable2.Value;
						}
					}
					else
					{
						if ((filledMemberName == "GuildNotFound"))
						{
							global::System.Nullable<bool> nullable3 = default(global::System.Nullable<bool>);
							nullable3 = null;
							nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossError), "Boolean GuildNotFound");
							if (nullable3.HasValue)
							{
								result.GuildNotFound = nullable3.Value;
							}
						}
						else
						{
							unpacker.Skip();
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
