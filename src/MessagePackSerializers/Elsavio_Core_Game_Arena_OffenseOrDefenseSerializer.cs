namespace Elsavio.MessagePackSerializers
{
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_Game_Arena_OffenseOrDefenseSerializer : MsgPack.Serialization.EnumMessagePackSerializer<Elsavio.Core.Game.Arena.OffenseOrDefense>
	{
		
		public Elsavio_Core_Game_Arena_OffenseOrDefenseSerializer(MsgPack.Serialization.SerializationContext context) : 
				this(context, MsgPack.Serialization.EnumSerializationMethod.ByName)
		{
		}
		
		public Elsavio_Core_Game_Arena_OffenseOrDefenseSerializer(MsgPack.Serialization.SerializationContext context, MsgPack.Serialization.EnumSerializationMethod enumSerializationMethod) : 
				base(context, enumSerializationMethod)
		{
		}
		
		protected override void PackUnderlyingValueTo(MsgPack.Packer packer, Elsavio.Core.Game.Arena.OffenseOrDefense enumValue)
		{
			packer.Pack(((int)(enumValue)));
		}
		
		protected override Elsavio.Core.Game.Arena.OffenseOrDefense UnpackFromUnderlyingValue(MsgPack.MessagePackObject messagePackObject)
		{
			return ((Elsavio.Core.Game.Arena.OffenseOrDefense)(messagePackObject.AsInt32()));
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
