using System;

namespace Elsavio.MessagePackSerializers
{
    // System.Enum derived types are internally serialized/deserialized as its underlying type's value. (e.g. "public enum Foo : int" is serialized as int value.)
    // If you want to change that behavior, see https://github.com/msgpack-rpc/msgpack-cli/wiki/How-to-custom-serialize-hand-by-hand for detail.

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_Game_Story_StoryCategorySerializer : MsgPack.Serialization.EnumMessagePackSerializer<global::Elsavio.Core.Game.Story.StoryCategory>
    {

        public Elsavio_Core_Game_Story_StoryCategorySerializer(MsgPack.Serialization.SerializationContext context)
            : this(context, MsgPack.Serialization.EnumSerializationMethod.ByName)
        {
        }

        public Elsavio_Core_Game_Story_StoryCategorySerializer(MsgPack.Serialization.SerializationContext context, MsgPack.Serialization.EnumSerializationMethod enumSerializationMethod)
            : base(context, enumSerializationMethod)
        {
        }
        protected override void PackUnderlyingValueTo(MsgPack.Packer packer, global::Elsavio.Core.Game.Story.StoryCategory enumValue)
        {
            packer.Pack(((int)(enumValue)));
        }

        protected override global::Elsavio.Core.Game.Story.StoryCategory UnpackFromUnderlyingValue(MsgPack.MessagePackObject messagePackObject)
        {
            return ((global::Elsavio.Core.Game.Story.StoryCategory)(messagePackObject.AsInt32()));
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
