#pragma warning disable 618


namespace Elsavio.MessagePackSerializers {
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
  public class Elsavio_Core_WebApi_Response_Master_GameStorySerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GameStory> {
    
    private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
    
    private MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
    
    private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage[]> _serializer2;
    
    public Elsavio_Core_WebApi_Response_Master_GameStorySerializer(MsgPack.Serialization.SerializationContext context) : 
            base(context) {
      MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
      schema0 = null;
      this._serializer0 = context.GetSerializer<uint>(schema0);
      MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
      schema1 = null;
      this._serializer1 = context.GetSerializer<byte>(schema1);
      MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
      schema2 = null;
      this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage[]>(schema2);
    }
    
    protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.GameStory objectTree) {
      packer.PackArrayHeader(6);
      this._serializer0.PackTo(packer, objectTree.BgmSoundID);
      this._serializer1.PackTo(packer, objectTree.CharacterEvolutionLevel);
      this._serializer0.PackTo(packer, objectTree.FieldID);
      this._serializer0.PackTo(packer, objectTree.ID);
      this._serializer2.PackTo(packer, objectTree.Messages);
      this._serializer1.PackTo(packer, objectTree.WaveNo);
    }
    
    protected override global::Elsavio.Core.WebApi.Response.Master.GameStory UnpackFromCore(MsgPack.Unpacker unpacker) {
      global::Elsavio.Core.WebApi.Response.Master.GameStory result = default(global::Elsavio.Core.WebApi.Response.Master.GameStory);
      result = new global::Elsavio.Core.WebApi.Response.Master.GameStory();
      if (unpacker.IsArrayHeader) {
        int i = default(int);
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        uint? nullable0 = default(uint?);
        nullable0 = null;
        if ((i < unpackerItemsCount)) {
          nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "UInt32 BgmSoundID");
        }
        if (nullable0.HasValue) {
          result.BgmSoundID = nullable0.Value;
        }
        i = (i + 1);
        byte? nullable1 = default(byte?);
        nullable1 = null;
        if ((i < unpackerItemsCount)) {
          nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "Byte CharacterEvolutionLevel");
        }
        if (nullable1.HasValue) {
          result.CharacterEvolutionLevel = nullable1.Value;
        }
        i = (i + 1);
        uint? nullable2 = default(uint?);
        nullable2 = null;
        if ((i < unpackerItemsCount)) {
          nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "UInt32 FieldID");
        }
        if (nullable2.HasValue) {
          result.FieldID = nullable2.Value;
        }
        i = (i + 1);
        uint? nullable3 = default(uint?);
        nullable3 = null;
        if ((i < unpackerItemsCount)) {
          nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "UInt32 ID");
        }
        if (nullable3.HasValue) {
          result.ID = nullable3.Value;
        }
        i = (i + 1);
        global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage[] nullable4 = default(global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage[]);
        nullable4 = null;
        if ((i < unpackerItemsCount)) {
          if (!unpacker.Read()) {
            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
          }
          if (!((unpacker.IsArrayHeader || unpacker.IsMapHeader))) {
            nullable4 = this._serializer2.UnpackFrom(unpacker);
          }
          else {
            global::MsgPack.Unpacker subtreeUnpacker4 = null;
            subtreeUnpacker4 = unpacker.ReadSubtree();
            try {
              nullable4 = this._serializer2.UnpackFrom(subtreeUnpacker4);
            }
            finally {
              if ((subtreeUnpacker4 != null)) {
                subtreeUnpacker4.Dispose();
              }
            }
          }
        }
        if ((nullable4 != null)) {
          result.Messages = nullable4;
        }
        i = (i + 1);
        byte? nullable5 = default(byte?);
        nullable5 = null;
        if ((i < unpackerItemsCount)) {
          nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "Byte WaveNo");
        }
        if (nullable5.HasValue) {
          result.WaveNo = nullable5.Value;
        }
        i = (i + 1);
      }
      else {
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        for (int i = 0; (i < unpackerItemsCount); i = (i + 1)) {
          string memberName = default(string);
          memberName = null;
          string nullable7 = default(string);
          nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "MemberName");
          if ((nullable7 != null)) {
            memberName = nullable7;
          }
          else {
            throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
          }
          if ((memberName == "WaveNo")) {
            byte? nullable8 = default(byte?);
            nullable8 = null;
            nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "Byte WaveNo");
            if (nullable8.HasValue) {
              result.WaveNo = nullable8.Value;
            }
          }
          else {
            if ((memberName == "Messages")) {
              global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage[] nullable9 = default(global::Elsavio.Core.WebApi.Response.Master.GameStoryMessage[]);
              nullable9 = null;
              if (!unpacker.Read()) {
                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
              }
              if (!((unpacker.IsArrayHeader || unpacker.IsMapHeader))) {
                nullable9 = this._serializer2.UnpackFrom(unpacker);
              }
              else {
                global::MsgPack.Unpacker subtreeUnpacker9 = null;
                subtreeUnpacker9 = unpacker.ReadSubtree();
                try {
                  nullable9 = this._serializer2.UnpackFrom(subtreeUnpacker9);
                }
                finally {
                  if ((subtreeUnpacker9 != null)) {
                    subtreeUnpacker9.Dispose();
                  }
                }
              }
              if ((nullable9 != null)) {
                result.Messages = nullable9;
              }
            }
            else {
              if ((memberName == "ID")) {
                uint? nullable10 = default(uint?);
                nullable10 = null;
                nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "UInt32 ID");
                if (nullable10.HasValue) {
                  result.ID = nullable10.Value;
                }
              }
              else {
                if ((memberName == "FieldID")) {
                  uint? nullable11 = default(uint?);
                  nullable11 = null;
                  nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "UInt32 FieldID");
                  if (nullable11.HasValue) {
                    result.FieldID = nullable11.Value;
                  }
                }
                else {
                  if ((memberName == "CharacterEvolutionLevel")) {
                    byte? nullable12 = default(byte?);
                    nullable12 = null;
                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "Byte CharacterEvolutionLevel");
                    if (nullable12.HasValue) {
                      result.CharacterEvolutionLevel = nullable12.Value;
                    }
                  }
                  else {
                    if ((memberName == "BgmSoundID")) {
                      uint? nullable13 = default(uint?);
                      nullable13 = null;
                      nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStory), "UInt32 BgmSoundID");
                      if (nullable13.HasValue) {
                        result.BgmSoundID = nullable13.Value;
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
  [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
  public class Elsavio_Core_WebApi_Response_Master_GearEnchantMaterialSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial> {
    
    private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
    
    private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
    
    public Elsavio_Core_WebApi_Response_Master_GearEnchantMaterialSerializer(MsgPack.Serialization.SerializationContext context) : 
            base(context) {
      MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
      schema0 = null;
      this._serializer0 = context.GetSerializer<uint>(schema0);
      MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
      schema1 = null;
      this._serializer1 = context.GetSerializer<string>(schema1);
    }
    
    protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial objectTree) {
      packer.PackArrayHeader(4);
      this._serializer0.PackTo(packer, objectTree.EnchantExp);
      this._serializer0.PackTo(packer, objectTree.ID);
      this._serializer0.PackTo(packer, objectTree.Rarity);
      this._serializer1.PackTo(packer, objectTree.TextKey);
    }
    
    protected override global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial UnpackFromCore(MsgPack.Unpacker unpacker) {
      global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial result = default(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial);
      result = new global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial();
      if (unpacker.IsArrayHeader) {
        int i = default(int);
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        uint? nullable0 = default(uint?);
        nullable0 = null;
        if ((i < unpackerItemsCount)) {
          nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "UInt32 EnchantExp");
        }
        if (nullable0.HasValue) {
          result.EnchantExp = nullable0.Value;
        }
        i = (i + 1);
        uint? nullable1 = default(uint?);
        nullable1 = null;
        if ((i < unpackerItemsCount)) {
          nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "UInt32 ID");
        }
        if (nullable1.HasValue) {
          result.ID = nullable1.Value;
        }
        i = (i + 1);
        uint? nullable2 = default(uint?);
        nullable2 = null;
        if ((i < unpackerItemsCount)) {
          nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "UInt32 Rarity");
        }
        if (nullable2.HasValue) {
          result.Rarity = nullable2.Value;
        }
        i = (i + 1);
        string nullable3 = default(string);
        nullable3 = null;
        if ((i < unpackerItemsCount)) {
          nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "System.String TextKey");
        }
        if ((nullable3 != null)) {
          result.TextKey = nullable3;
        }
        i = (i + 1);
      }
      else {
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        for (int i = 0; (i < unpackerItemsCount); i = (i + 1)) {
          string memberName = default(string);
          memberName = null;
          string nullable4 = default(string);
          nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "MemberName");
          if ((nullable4 != null)) {
            memberName = nullable4;
          }
          else {
            throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
          }
          if ((memberName == "TextKey")) {
            string nullable5 = default(string);
            nullable5 = null;
            nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "System.String TextKey");
            if ((nullable5 != null)) {
              result.TextKey = nullable5;
            }
          }
          else {
            if ((memberName == "Rarity")) {
              uint? nullable6 = default(uint?);
              nullable6 = null;
              nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "UInt32 Rarity");
              if (nullable6.HasValue) {
                result.Rarity = nullable6.Value;
              }
            }
            else {
              if ((memberName == "ID")) {
                uint? nullable7 = default(uint?);
                nullable7 = null;
                nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "UInt32 ID");
                if (nullable7.HasValue) {
                  result.ID = nullable7.Value;
                }
              }
              else {
                if ((memberName == "EnchantExp")) {
                  uint? nullable8 = default(uint?);
                  nullable8 = null;
                  nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial), "UInt32 EnchantExp");
                  if (nullable8.HasValue) {
                    result.EnchantExp = nullable8.Value;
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
  [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
  public class Elsavio_Core_WebApi_Response_Master_GearPieceSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GearPiece> {
    
    private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
    
    private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
    
    public Elsavio_Core_WebApi_Response_Master_GearPieceSerializer(MsgPack.Serialization.SerializationContext context) : 
            base(context) {
      MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
      schema0 = null;
      this._serializer0 = context.GetSerializer<uint>(schema0);
      MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
      schema1 = null;
      this._serializer1 = context.GetSerializer<string>(schema1);
    }
    
    protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.GearPiece objectTree) {
      packer.PackArrayHeader(4);
      this._serializer0.PackTo(packer, objectTree.EnchantExp);
      this._serializer0.PackTo(packer, objectTree.ID);
      this._serializer0.PackTo(packer, objectTree.Rarity);
      this._serializer1.PackTo(packer, objectTree.TextKey);
    }
    
    protected override global::Elsavio.Core.WebApi.Response.Master.GearPiece UnpackFromCore(MsgPack.Unpacker unpacker) {
      global::Elsavio.Core.WebApi.Response.Master.GearPiece result = default(global::Elsavio.Core.WebApi.Response.Master.GearPiece);
      result = new global::Elsavio.Core.WebApi.Response.Master.GearPiece();
      if (unpacker.IsArrayHeader) {
        int i = default(int);
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        uint? nullable0 = default(uint?);
        nullable0 = null;
        if ((i < unpackerItemsCount)) {
          nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "UInt32 EnchantExp");
        }
        if (nullable0.HasValue) {
          result.EnchantExp = nullable0.Value;
        }
        i = (i + 1);
        uint? nullable1 = default(uint?);
        nullable1 = null;
        if ((i < unpackerItemsCount)) {
          nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "UInt32 ID");
        }
        if (nullable1.HasValue) {
          result.ID = nullable1.Value;
        }
        i = (i + 1);
        uint? nullable2 = default(uint?);
        nullable2 = null;
        if ((i < unpackerItemsCount)) {
          nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "UInt32 Rarity");
        }
        if (nullable2.HasValue) {
          result.Rarity = nullable2.Value;
        }
        i = (i + 1);
        string nullable3 = default(string);
        nullable3 = null;
        if ((i < unpackerItemsCount)) {
          nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "System.String TextKey");
        }
        if ((nullable3 != null)) {
          result.TextKey = nullable3;
        }
        i = (i + 1);
      }
      else {
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        for (int i = 0; (i < unpackerItemsCount); i = (i + 1)) {
          string memberName = default(string);
          memberName = null;
          string nullable4 = default(string);
          nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "MemberName");
          if ((nullable4 != null)) {
            memberName = nullable4;
          }
          else {
            throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
          }
          if ((memberName == "TextKey")) {
            string nullable5 = default(string);
            nullable5 = null;
            nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "System.String TextKey");
            if ((nullable5 != null)) {
              result.TextKey = nullable5;
            }
          }
          else {
            if ((memberName == "Rarity")) {
              uint? nullable6 = default(uint?);
              nullable6 = null;
              nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "UInt32 Rarity");
              if (nullable6.HasValue) {
                result.Rarity = nullable6.Value;
              }
            }
            else {
              if ((memberName == "ID")) {
                uint? nullable7 = default(uint?);
                nullable7 = null;
                nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "UInt32 ID");
                if (nullable7.HasValue) {
                  result.ID = nullable7.Value;
                }
              }
              else {
                if ((memberName == "EnchantExp")) {
                  uint? nullable8 = default(uint?);
                  nullable8 = null;
                  nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearPiece), "UInt32 EnchantExp");
                  if (nullable8.HasValue) {
                    result.EnchantExp = nullable8.Value;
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
  [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
  public class Elsavio_Core_WebApi_Response_Master_GearRecipeSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GearRecipe> {
    
    private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
    
    private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
    
    public Elsavio_Core_WebApi_Response_Master_GearRecipeSerializer(MsgPack.Serialization.SerializationContext context) : 
            base(context) {
      MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
      schema0 = null;
      this._serializer0 = context.GetSerializer<uint>(schema0);
      MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
      schema1 = null;
      this._serializer1 = context.GetSerializer<ushort>(schema1);
    }
    
    protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.GearRecipe objectTree) {
      packer.PackArrayHeader(3);
      this._serializer0.PackTo(packer, objectTree.CraftGearID);
      this._serializer0.PackTo(packer, objectTree.MaterialItemID);
      this._serializer1.PackTo(packer, objectTree.NecessaryMaterialNum);
    }
    
    protected override global::Elsavio.Core.WebApi.Response.Master.GearRecipe UnpackFromCore(MsgPack.Unpacker unpacker) {
      global::Elsavio.Core.WebApi.Response.Master.GearRecipe result = default(global::Elsavio.Core.WebApi.Response.Master.GearRecipe);
      result = new global::Elsavio.Core.WebApi.Response.Master.GearRecipe();
      if (unpacker.IsArrayHeader) {
        int i = default(int);
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        uint? nullable0 = default(uint?);
        nullable0 = null;
        if ((i < unpackerItemsCount)) {
          nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearRecipe), "UInt32 CraftGearID");
        }
        if (nullable0.HasValue) {
          result.CraftGearID = nullable0.Value;
        }
        i = (i + 1);
        uint? nullable1 = default(uint?);
        nullable1 = null;
        if ((i < unpackerItemsCount)) {
          nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearRecipe), "UInt32 MaterialItemID");
        }
        if (nullable1.HasValue) {
          result.MaterialItemID = nullable1.Value;
        }
        i = (i + 1);
        ushort? nullable2 = default(ushort?);
        nullable2 = null;
        if ((i < unpackerItemsCount)) {
          nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearRecipe), "UInt16 NecessaryMaterialNum");
        }
        if (nullable2.HasValue) {
          result.NecessaryMaterialNum = nullable2.Value;
        }
        i = (i + 1);
      }
      else {
        int unpackerItemsCount = default(int);
        unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
        for (int i = 0; (i < unpackerItemsCount); i = (i + 1)) {
          string memberName = default(string);
          memberName = null;
          string nullable3 = default(string);
          nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearRecipe), "MemberName");
          if ((nullable3 != null)) {
            memberName = nullable3;
          }
          else {
            throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
          }
          if ((memberName == "NecessaryMaterialNum")) {
            ushort? nullable4 = default(ushort?);
            nullable4 = null;
            nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearRecipe), "UInt16 NecessaryMaterialNum");
            if (nullable4.HasValue) {
              result.NecessaryMaterialNum = nullable4.Value;
            }
          }
          else {
            if ((memberName == "MaterialItemID")) {
              uint? nullable5 = default(uint?);
              nullable5 = null;
              nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearRecipe), "UInt32 MaterialItemID");
              if (nullable5.HasValue) {
                result.MaterialItemID = nullable5.Value;
              }
            }
            else {
              if ((memberName == "CraftGearID")) {
                uint? nullable6 = default(uint?);
                nullable6 = null;
                nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GearRecipe), "UInt32 CraftGearID");
                if (nullable6.HasValue) {
                  result.CraftGearID = nullable6.Value;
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
}
#pragma warning restore 618
