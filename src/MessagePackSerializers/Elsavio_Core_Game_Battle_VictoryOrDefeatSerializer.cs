namespace Elsavio.MessagePackSerializers
{
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_Game_Battle_VictoryOrDefeatSerializer : MsgPack.Serialization.EnumMessagePackSerializer<Elsavio.Core.Game.Battle.VictoryOrDefeat>
	{
		
		public Elsavio_Core_Game_Battle_VictoryOrDefeatSerializer(MsgPack.Serialization.SerializationContext context) : 
				this(context, MsgPack.Serialization.EnumSerializationMethod.ByName)
		{
		}
		
		public Elsavio_Core_Game_Battle_VictoryOrDefeatSerializer(MsgPack.Serialization.SerializationContext context, MsgPack.Serialization.EnumSerializationMethod enumSerializationMethod) : 
				base(context, enumSerializationMethod)
		{
		}
		
		protected override void PackUnderlyingValueTo(MsgPack.Packer packer, Elsavio.Core.Game.Battle.VictoryOrDefeat enumValue)
		{
			packer.Pack(((int)(enumValue)));
		}
		
		protected override Elsavio.Core.Game.Battle.VictoryOrDefeat UnpackFromUnderlyingValue(MsgPack.MessagePackObject messagePackObject)
		{
			return ((Elsavio.Core.Game.Battle.VictoryOrDefeat)(messagePackObject.AsInt32()));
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
