using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
                                         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]                    
                        public class Elsavio_Core_WebApi_Response_Battle_BattleWaveSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.BattleWave> {
            
            private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]> _serializer0;
            
            public Elsavio_Core_WebApi_Response_Battle_BattleWaveSerializer(MsgPack.Serialization.SerializationContext context) : 
                    base(context) {
                MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
                schema0 = null;
                this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]>(schema0);
            }

            protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Battle.BattleWave objectTree) {
                packer.PackArrayHeader(1);
                this._serializer0.PackTo(packer, objectTree.BattleCharacters);
            }

            protected override Elsavio.Core.WebApi.Response.Battle.BattleWave UnpackFromCore(MsgPack.Unpacker unpacker) {
                Elsavio.Core.WebApi.Response.Battle.BattleWave result = default(Elsavio.Core.WebApi.Response.Battle.BattleWave);
                result = new Elsavio.Core.WebApi.Response.Battle.BattleWave();
                if (unpacker.IsArrayHeader) {
                    int itemsCount = default(int);
                    int i = 0;
                    itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] nullable0 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
                    if (i < itemsCount) {
                        if (unpacker.Read() == false) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                        }
                        if ((unpacker.IsArrayHeader == false)  
                                && (unpacker.IsMapHeader == false)) {
                            nullable0 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker1);
                            }
                            finally {
                                if ((subtreeUnpacker1 != null)) {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                    }
                    if ((nullable0 != null)) {
                        result.BattleCharacters = nullable0;
                    }
                    i = (i + 1);
                }
                else {
                    int itemsCount0 = default(int);
                    itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1)) {
                        string name = null;
                        string nullable1 = default(string);
                        nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.BattleWave), "MemberName");
                        if ((nullable1 != null)) {
                            name = nullable1;
                        }
                        else {
                            throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                        }
                        switch (name) {
                            case "BattleCharacters":
                                Elsavio.Core.WebApi.Response.Battle.BattleCharacter[] nullable2 = default(Elsavio.Core.WebApi.Response.Battle.BattleCharacter[]);
                                if (unpacker.Read() == false) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                                }
                                if ((unpacker.IsArrayHeader == false)  
                                            && (unpacker.IsMapHeader == false)) {
                                    nullable2 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                                    subtreeUnpacker2 = unpacker.ReadSubtree();
                                    try {
                                        nullable2 = this._serializer0.UnpackFrom(subtreeUnpacker2);
                                    }
                                    finally {
                                        if ((subtreeUnpacker2 != null)) {
                                            subtreeUnpacker2.Dispose();
                                        }
                                    }
                                }
                                if ((nullable2 != null)) {
                                    result.BattleCharacters = nullable2;
                                }
                                continue;
                            default:
                                unpacker.Skip();
                                continue;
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
