#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
namespace Elsavio.MessagePackSerializers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using MsgPack;
	using MsgPack.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_PushNotification_SetIdentifierResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		public Elsavio_Core_WebApi_Response_PushNotification_SetIdentifierResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse objectTree)
		{
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.Success);
		}
		
		protected override Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse result = default(Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse);
			result = new Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse();
			if (unpacker.IsArrayHeader)
			{
				int nullCheck_0 = default(int);
				nullCheck_0 = 0;
				int unpacking_length = default(int);
				unpacking_length = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<bool> nullable_0 = default(System.Nullable<bool>);
				nullable_0 = null;
				if (nullCheck_0 < unpacking_length)
				{
					nullable_0 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse), "Boolean Success");
				}
				if (nullable_0.HasValue)
				{
					result.Success = nullable_0.GetValueOrDefault();
				}
				nullCheck_0++;
			}
			else
			{
				int memberCount = default(int);
				memberCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < memberCount); i++)
				{
					string name = default(string);
					string nullable_1 = default(string);
					nullable_1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse), "MemberName");
					if ((nullable_1 != null))
					{
						name = nullable_1;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((name == "Success"))
					{
						System.Nullable<bool> nullable_2 = default(System.Nullable<bool>);
						nullable_2 = null;
						nullable_2 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PushNotification.SetIdentifierResponse), "Boolean Success");
						if (nullable_2.HasValue)
						{
							result.Success = nullable_2.GetValueOrDefault();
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
