/*
 * Seventeen serializer classes let MsgPack pack and unpack nullable forms of game value types,
 * from asset bundle steps and battle results to story effects. Each class asks the
 * SerializationContext, once in its constructor, for the serializer of the underlying type. It
 * picks the enum serialization method through EnumMessagePackSerializerHelpers with the Default
 * member setting and keeps the result in _serializer0. PackToCore unwraps the nullable with .Value
 * and passes the bare value to that serializer. UnpackFromCore reads through the same serializer
 * and wraps the result in a new Nullable, so both directions share one encoding. The classes share
 * no state with each other; each holds only its own inner serializer.
 */
namespace Elsavio.MessagePackSerializers {
    /// <summary>
    /// Serializer for nullable AssetBundle.Step values; the DebuggerNonUserCode attribute makes the
    /// debugger step over its members by default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_AssetBundle_Step_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.AssetBundle.Step>> {
        
        /// <summary>
        /// Inner serializer for the bare Step type. It is set once in the constructor and reused by
        /// both pack and unpack, so the two directions always agree on the encoding.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.AssetBundle.Step> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_AssetBundle_Step_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Default as the member-level setting adds no per-member override, so the helper falls
            // back to the enum method configured for the type or the context, which decides
            // between packing the name and packing the underlying value. Changing that
            // configuration changes the bytes this class writes.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.AssetBundle.Step>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.AssetBundle.Step), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.AssetBundle.Step> objectTree) {
            // .Value throws InvalidOperationException when the nullable has no value, so this path
            // expects objectTree to hold a Step. Only the bare value reaches the stream, with no
            // extra wrapper marker.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.AssetBundle.Step> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Reads the next item with the inner serializer and wraps it, so any result returned
            // from here has HasValue set to true.
            return new global::System.Nullable<global::Elsavio.Core.Game.AssetBundle.Step>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true, otherwise whenFalse. Unlike the ?: operator,
        /// both arguments are evaluated before the call, so __Conditional(false, 1, 2) computes
        /// both 1 and 2 and gives 2.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Battle.BattleInitialError values, built the same way as the Step
    /// serializer above but bound to its own enum type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Battle_BattleInitialError_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Battle.BattleInitialError>> {
        
        /// <summary>
        /// Cached serializer for the plain BattleInitialError type; every pack and unpack in this
        /// class goes through it.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Battle.BattleInitialError> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Battle_BattleInitialError_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The enum serialization method is resolved here, once per instance. Later changes to
            // the context's enum settings do not reach a serializer already built.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Battle.BattleInitialError>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Battle.BattleInitialError), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Battle.BattleInitialError> objectTree) {
            // Unwrapping with .Value requires a present value; an empty nullable would raise
            // InvalidOperationException before anything is written.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Battle.BattleInitialError> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // The unpacked BattleInitialError is placed in a fresh Nullable, so a successful read
            // never yields an empty one from this method.
            return new global::System.Nullable<global::Elsavio.Core.Game.Battle.BattleInitialError>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Picks one of two already-evaluated values by the flag: __Conditional(true, "a", "b")
        /// returns "a".
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Battle.VictoryOrDefeat values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Battle_VictoryOrDefeat_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>> {
        
        /// <summary>
        /// Holds the inner serializer for VictoryOrDefeat, which is obtained from the same context
        /// this serializer was created with.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Battle.VictoryOrDefeat> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Battle_VictoryOrDefeat_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // GetSerializer receives the chosen enum method as its provider argument, so the inner
            // serializer writes VictoryOrDefeat either by name or by underlying value, as decided
            // here.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Battle.VictoryOrDefeat), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat> objectTree) {
            // Delegates the write entirely to the inner serializer. The nullable layer adds
            // nothing of its own, so the output matches a non-nullable VictoryOrDefeat.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Because the wire form matches the non-nullable type, this read accepts whatever the
            // inner serializer accepts for VictoryOrDefeat and only adds the Nullable wrapper.
            return new global::System.Nullable<global::Elsavio.Core.Game.Battle.VictoryOrDefeat>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Plain two-way selection by a bool. Because it is a method call, side effects in both
        /// value arguments happen whatever the condition is.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Battle.WaveGaugeType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Battle_WaveGaugeType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Battle.WaveGaugeType>> {
        
        /// <summary>
        /// Inner WaveGaugeType serializer shared by PackToCore and UnpackFromCore.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Battle.WaveGaugeType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Battle_WaveGaugeType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The same resolution step as in every class here: the helper turns the Default member
            // setting into a concrete enum method for WaveGaugeType before the context supplies
            // the serializer.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Battle.WaveGaugeType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Battle.WaveGaugeType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Battle.WaveGaugeType> objectTree) {
            // objectTree.Value must be present; the method has no branch for an empty nullable.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Battle.WaveGaugeType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Construction through new Nullable<WaveGaugeType>(x) sets HasValue to true for every
            // value the inner serializer returns, including the enum's zero value.
            return new global::System.Nullable<global::Elsavio.Core.Game.Battle.WaveGaugeType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Returns whenTrue if condition holds, else whenFalse; for example, __Conditional(1 &gt;
        /// 2, 10, 20) yields 20.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Campaign.CampaignType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Campaign_CampaignType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Campaign.CampaignType>> {
        
        /// <summary>
        /// Cached CampaignType serializer; it is assigned only in the constructor.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Campaign.CampaignType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Campaign_CampaignType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The enum method is fixed at construction from the context passed in, so two
            // instances built from differently configured contexts can pack the same CampaignType
            // differently.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Campaign.CampaignType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Campaign.CampaignType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Campaign.CampaignType> objectTree) {
            // Writes only the unwrapped CampaignType; calling this with an empty nullable fails at
            // .Value.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Campaign.CampaignType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Wraps the unpacked CampaignType so the caller receives a nullable that always holds
            // a value.
            return new global::System.Nullable<global::Elsavio.Core.Game.Campaign.CampaignType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// A generic selector between two values already computed by the caller.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Character.CharacterAnimation values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Character_CharacterAnimation_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation>> {
        
        /// <summary>
        /// Inner serializer for CharacterAnimation, reused for every call on this instance.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Character.CharacterAnimation> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Character_CharacterAnimation_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Passing typeof(CharacterAnimation) tells the helper which type's configured enum
            // method to look up when the member setting is Default.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Character.CharacterAnimation>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Character.CharacterAnimation), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> objectTree) {
            // The bare CharacterAnimation goes to the inner serializer; .Value is the point that
            // throws if no value is present.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // The result of UnpackFrom becomes the content of a new nullable, so HasValue is true
            // on every return.
            return new global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterAnimation>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Chooses between two arguments by the flag, with both evaluated first:
        /// __Conditional(true, 3, 4) returns 3.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Character.CharacterEffectAnimationPlayType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Character_CharacterEffectAnimationPlayType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>> {
        
        /// <summary>
        /// Stores the CharacterEffectAnimationPlayType serializer for both directions of this
        /// class.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Character_CharacterEffectAnimationPlayType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The choice between name and underlying value is made once here. PackToCore and
            // UnpackFromCore inherit it through _serializer0 and never re-check the context.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType> objectTree) {
            // Requires a present value; the nullable is unwrapped before the inner serializer sees
            // it.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // A fresh Nullable wraps each unpacked CharacterEffectAnimationPlayType; nothing here
            // can produce an empty result.
            return new global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Returns one of two given values by the condition, e.g. false picks whenFalse.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Character.CharacterEffectAnimationPosition values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Character_CharacterEffectAnimationPosition_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>> {
        
        /// <summary>
        /// Inner CharacterEffectAnimationPosition serializer, set in the constructor and read by
        /// both overrides.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Character_CharacterEffectAnimationPosition_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The context supplies the serializer for CharacterEffectAnimationPosition using the
            // enum method the helper resolves from the Default member setting.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition> objectTree) {
            // .Value unwraps the position; an empty nullable raises InvalidOperationException here
            // instead of writing anything.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Every successful unpack is returned as a nullable with a value, never as an empty
            // one.
            return new global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Selects whenTrue or whenFalse by the flag after both have already been evaluated.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Expedition.TreasureState values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Expedition_TreasureState_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Expedition.TreasureState>> {
        
        /// <summary>
        /// Cached TreasureState serializer that keeps the encoding the same for pack and unpack.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Expedition.TreasureState> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Expedition_TreasureState_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The enum method for TreasureState is resolved at construction, so the bytes depend
            // on how the context and the type were configured at that moment.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Expedition.TreasureState>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Expedition.TreasureState), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Expedition.TreasureState> objectTree) {
            // Hands the unwrapped TreasureState straight to the inner serializer; a value must be
            // present.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Expedition.TreasureState> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Wraps the TreasureState read from the stream, so the returned nullable always has
            // HasValue true.
            return new global::System.Nullable<global::Elsavio.Core.Game.Expedition.TreasureState>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// For example, __Conditional(true, 'x', 'y') returns 'x'; both characters are passed in
        /// regardless.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable Gacha.Category values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_Gacha_Category_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Gacha.Category>> {
        
        /// <summary>
        /// Inner serializer for the plain Category type, assigned once and used by both overrides.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Gacha.Category> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_Gacha_Category_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Category's serializer is built with the enum method chosen from the Default member
            // setting; if the type or context is configured for names, the name is packed instead
            // of the number.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Gacha.Category>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Gacha.Category), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.Gacha.Category> objectTree) {
            // Writes the unwrapped Category; an empty nullable fails at .Value before any output.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.Gacha.Category> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Returns the unpacked Category inside a new Nullable that always carries a value.
            return new global::System.Nullable<global::Elsavio.Core.Game.Gacha.Category>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Returns whenTrue for a true condition and whenFalse otherwise; no short-circuiting
        /// happens.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable GameStory.AdditionalCharacterAnimationEffect values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_GameStory_AdditionalCharacterAnimationEffect_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect>> {
        
        /// <summary>
        /// Holds the AdditionalCharacterAnimationEffect serializer obtained from the context in the
        /// constructor.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_GameStory_AdditionalCharacterAnimationEffect_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The helper maps the Default member setting to a concrete enum method for
            // AdditionalCharacterAnimationEffect, and the context uses it to build the inner
            // serializer.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> objectTree) {
            // Expects objectTree to hold a value; only the bare AdditionalCharacterAnimationEffect
            // is written.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Wraps the read value in a new nullable, so no empty result comes from a successful
            // read.
            return new global::System.Nullable<global::Elsavio.Core.Game.GameStory.AdditionalCharacterAnimationEffect>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Two-way pick by a bool with both values already computed: __Conditional(false, 5, 6) is
        /// 6.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable GameStory.StoryAutoModeWaitTimeType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_GameStory_StoryAutoModeWaitTimeType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType>> {
        
        /// <summary>
        /// Cached StoryAutoModeWaitTimeType serializer; pack and unpack both use it, so their
        /// encodings match.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_GameStory_StoryAutoModeWaitTimeType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Resolves the enum method once, from the context and the StoryAutoModeWaitTimeType
            // type, before requesting the inner serializer.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType> objectTree) {
            // Unwraps with .Value, which needs a present value, and writes the bare
            // StoryAutoModeWaitTimeType.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Each unpacked StoryAutoModeWaitTimeType is returned wrapped, with HasValue set to
            // true.
            return new global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryAutoModeWaitTimeType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Selects between two evaluated arguments by the condition.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable GameStory.StoryBgmPlayType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_GameStory_StoryBgmPlayType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType>> {
        
        /// <summary>
        /// Inner StoryBgmPlayType serializer used for both directions of this class.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_GameStory_StoryBgmPlayType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The enum method chosen here decides whether StoryBgmPlayType is packed by name or by
            // underlying value for this instance's whole lifetime.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.GameStory.StoryBgmPlayType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType> objectTree) {
            // A present value is required; .Value throws on an empty nullable.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // The unpacked StoryBgmPlayType is wrapped in a nullable that always holds it.
            return new global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryBgmPlayType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Returns whenTrue if condition is true, otherwise whenFalse.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable GameStory.StoryCharacterEmotionType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_GameStory_StoryCharacterEmotionType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType>> {
        
        /// <summary>
        /// Cached StoryCharacterEmotionType serializer set once by the constructor.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_GameStory_StoryCharacterEmotionType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Builds the inner serializer with the enum method the helper resolves for
            // StoryCharacterEmotionType under the Default member setting.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> objectTree) {
            // Writes only the unwrapped emotion type; nothing marks that the source was a
            // nullable.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Reads through the same serializer and wraps the result, so HasValue is true on
            // return.
            return new global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterEmotionType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Picks one of two values by the flag, e.g. true returns whenTrue.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable GameStory.StoryCharacterMoveType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_GameStory_StoryCharacterMoveType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType>> {
        
        /// <summary>
        /// Inner StoryCharacterMoveType serializer shared by the pack and unpack overrides.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_GameStory_StoryCharacterMoveType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The enum method is fixed here from the context and the StoryCharacterMoveType type;
            // later context changes do not affect this instance.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> objectTree) {
            // Requires objectTree to have a value, since .Value is read unconditionally.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Returns the unpacked move type inside a fresh nullable that is never empty.
            return new global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterMoveType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Chooses whenTrue or whenFalse after both arguments have been evaluated.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable GameStory.StoryCharacterShakeType values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_GameStory_StoryCharacterShakeType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType>> {
        
        /// <summary>
        /// Cached StoryCharacterShakeType serializer; it is the only state this class keeps.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_GameStory_StoryCharacterShakeType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Resolves the enum method for StoryCharacterShakeType and requests the matching
            // serializer from the context.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> objectTree) {
            // Unwraps the shake type with .Value, which throws when no value is present, then
            // writes it.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Wraps each read StoryCharacterShakeType in a new nullable with a value.
            return new global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryCharacterShakeType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Returns one of two arguments by the condition: __Conditional(true, 7, 8) gives 7.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializer for nullable GameStory.StoryEffectType values, the last of the classes in this
    /// namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class System_Nullable_1_Elsavio_Core_Game_GameStory_StoryEffectType_Serializer : global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType>> {
        
        /// <summary>
        /// Inner StoryEffectType serializer assigned by the constructor and used by both overrides.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.GameStory.StoryEffectType> _serializer0;
        
        public System_Nullable_1_Elsavio_Core_Game_GameStory_StoryEffectType_Serializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // The Default member setting leaves the choice between name and underlying value to
            // the configuration of the StoryEffectType type or the context.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.GameStory.StoryEffectType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.GameStory.StoryEffectType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType> objectTree) {
            // Passes the unwrapped StoryEffectType to the inner serializer; an empty nullable
            // fails at .Value.
            this._serializer0.PackTo(packer, objectTree.Value);
        }
        
        protected override global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType> UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // Wraps the unpacked StoryEffectType so the result always carries a value.
            return new global::System.Nullable<global::Elsavio.Core.Game.GameStory.StoryEffectType>(this._serializer0.UnpackFrom(unpacker));
        }
        
        /// <summary>
        /// Selects whenTrue when condition holds and whenFalse otherwise, with both already
        /// evaluated by the caller.
        /// </summary>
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
