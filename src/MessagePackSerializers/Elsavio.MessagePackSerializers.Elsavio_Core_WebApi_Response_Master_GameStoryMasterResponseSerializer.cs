#pragma warning disable 219, 618
namespace Elsavio.MessagePackSerializers
{
    using System;
    
    /// <summary>
    ///    Represents <see cref="T:MsgPack.Serialization.MessagePackSerializer{T}" /> for <see cref="global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse" />.
    /// </summary>
    /// <remarks>
    ///    <para>
    ///       DO NOT USE THIS CLASS DIRECTLY.
    ///    </para>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_GameStoryMasterResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse>
    {
        private readonly global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GameStory[]> _serializer0;
        
        private readonly global::MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Master_GameStoryMasterResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.GameStory[]>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.GameStories);
            this._serializer1.PackTo(packer, objectTree.MasterVersion);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse result = default(global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse);
            result = new global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse();
            if (unpacker.IsArrayHeader)
            {
                 int unpacking_index0 = 0;
                 int unpacking_length0 = 0;
                 unpacking_length0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                 global::Elsavio.Core.WebApi.Response.Master.GameStory[] unpacking_UnpackGameStoryValue0 = default(global::Elsavio.Core.WebApi.Response.Master.GameStory[]);
                 if (unpacking_index0 < unpacking_length0)
                 {
                    if (!unpacker.Read())
                    {
                         throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    
                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                    {
                         unpacking_UnpackGameStoryValue0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker unpacking_TargetTree0 = default(global::MsgPack.Unpacker);
                        unpacking_TargetTree0 = null;
                        unpacking_TargetTree0 = unpacker.ReadSubtree();
                        try
                        {
                            unpacking_UnpackGameStoryValue0 = this._serializer0.UnpackFrom(unpacking_TargetTree0);
                        }
                        finally
                        {
                            if (unpacking_TargetTree0 != default(global::MsgPack.Unpacker))
                            {
                                unpacking_TargetTree0.Dispose();
                            }
                        }
                    }
                 }
                 
                 if (unpacking_UnpackGameStoryValue0 != null)
                 {
                     result.GameStories = unpacking_UnpackGameStoryValue0;
                 }
                 
                 unpacking_index0 = unpacking_index0 + 1;
                 string unpacking_UnpackTitleValue0 = default(string);
                 if (unpacking_index0 < unpacking_length0)
                 {
                      unpacking_UnpackTitleValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse), "System.String MasterVersion");
                 }
                 
                 if (unpacking_UnpackTitleValue0 != null)
                 {
                     result.MasterVersion = unpacking_UnpackTitleValue0;
                 }
                 
                 unpacking_index0 = unpacking_index0 + 1;
            }
            else
            {
                int unpacking_unpacked_items0 = 0;
                unpacking_unpacked_items0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking_i0 = 0; unpacking_i0 < unpacking_unpacked_items0; unpacking_i0++)
                {
                    string unpacking_memberName0 = default(string);
                    string unpacking_nullable_memberName0 = default(string);
                     unpacking_nullable_memberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse), "MemberName");
                     if (unpacking_nullable_memberName0 != null)
                     {
                         unpacking_memberName0 = unpacking_nullable_memberName0;
                     }
                     else
                     {
                         throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                     }
                     
                    if ((unpacking_memberName0 == "MasterVersion"))
                    {
                        string unpacking_UnpackTitleValue0 = default(string);
                        unpacking_UnpackTitleValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.GameStoryMasterResponse), "System.String MasterVersion");
                        if (unpacking_UnpackTitleValue0 != null)
                        {
                            result.MasterVersion = unpacking_UnpackTitleValue0;
                        }
                    }
                    else
                    {
                        if ((unpacking_memberName0 == "GameStories"))
                        {
                            global::Elsavio.Core.WebApi.Response.Master.GameStory[] unpacking_UnpackGameStoryValue0 = default(global::Elsavio.Core.WebApi.Response.Master.GameStory[]);
                             if (!unpacker.Read())
                             {
                                 throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i0);
                             }
                             
                             if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                             {
                                 unpacking_UnpackGameStoryValue0 = this._serializer0.UnpackFrom(unpacker);
                             }
                             else
                             {
                                 global::MsgPack.Unpacker unpacking_TargetTree0 = default(global::MsgPack.Unpacker);
                                 unpacking_TargetTree0 = null;
                                 unpacking_TargetTree0 = unpacker.ReadSubtree();
                                 try
                                 {
                                     unpacking_UnpackGameStoryValue0 = this._serializer0.UnpackFrom(unpacking_TargetTree0);
                                 }
                                 finally
                                 {
                                     if (unpacking_TargetTree0 != default(global::MsgPack.Unpacker))
                                     {
                                         unpacking_TargetTree0.Dispose();
                                     }
                                 }
                             }
                             
                            if (unpacking_UnpackGameStoryValue0 != null)
                            {
                                result.GameStories = unpacking_UnpackGameStoryValue0;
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
        
        private static TSource __Conditional<TSource>(bool condition, TSource whenTrue, TSource whenFalse)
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
