/*
 * Converts seven response types to and from MessagePack, one serializer class per type. Each
 * constructor looks up a serializer for every member type in the SerializationContext it is given,
 * and keeps them for later use. Packing always writes a fixed-length array, with the members in a
 * set order. Unpacking accepts two shapes. An array is read by position, and items missing from
 * its end leave the matching members at their constructor defaults. A map is read by member name,
 * and unknown names are skipped. The order of members in each PackToCore must match the order of
 * reads in the array branch of its UnpackFromCore.
 */
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// Serializes ClearStageToEpisodeForciblyResponse as the positional triple EpisodeID, Error,
	/// IsClear, and reads it back from either that array or a name-keyed map.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Debug_ClearStageToEpisodeForciblyResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse>
	{
		
		/// <summary>
		/// Writes EpisodeID, which is a uint. It is fetched once in the constructor and reused for
		/// every PackTo call.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		
		/// <summary>
		/// Writes the Error string. It is used only when packing, because unpacking reads strings
		/// through UnpackHelpers.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer1;
		
		/// <summary>
		/// Writes IsClear. Like the other member serializers here, it is used only by PackToCore.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer2;
		
		/// <summary>
		/// Resolves all three member serializers up front, so that packing does no lookups. The
		/// context passed here is the one these lookups use.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Debug_ClearStageToEpisodeForciblyResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// No polymorphism schema is given for any member, so each lookup asks for the
			// context's serializer of the plain declared type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.String>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<bool>(schema2);
		}
		
		/// <summary>
		/// Writes three items in a fixed order. EpisodeID is at index 0, Error at 1 and IsClear at
		/// 2. The array branch of UnpackFromCore reads by these same indexes, so reordering or
		/// inserting members here changes the wire layout for both sides.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse objectTree)
		{
			// The count must equal the number of PackTo calls below. Otherwise a reader sees a
			// header that does not match the items that follow it.
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.EpisodeID);
			this._serializer1.PackTo(packer, objectTree.Error);
			this._serializer2.PackTo(packer, objectTree.IsClear);
		}
		
		/// <summary>
		/// Builds a new object and fills only the members that the data actually supplies. The
		/// unpacker is expected to sit on an array or map header when this method is called.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse result = default(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse);
			// The object is created before any data is read. Any member that is absent from the
			// data, or null in it, keeps the value the parameterless constructor gave it.
			result = new global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse();
			// An array header means positional data, as written by PackToCore. Any other header is
			// treated as a map of member names to values.
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = default(int);
				unpacking0 = 0;
				int unpackingLength0 = default(int);
				// The declared item count of the array. Every positional read below is guarded
				// against it. For example, with a count of 2, EpisodeID and Error are read and
				// IsClear is left at its default.
				unpackingLength0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
				nullable0 = default(global::System.Nullable<uint>);
				// Guards index 0. With an empty array, nothing is read and EpisodeID keeps its
				// default.
				if (unpacking0 < unpackingLength0)
				{
					nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse), "UInt32 EpisodeID");
				}
				// A nil in the data yields null here. In that case the property is not assigned,
				// so a nil never overwrites the default with zero.
				if (nullable0 != null)
				{
					result.EpisodeID = nullable0.Value;
				}
				// The index advances whether or not the slot was present. Each following guard
				// then compares the next position against the item count.
				unpacking0++;
				global::System.String nullable1 = default(global::System.String);
				nullable1 = default(global::System.String);
				// Index 1 is read only when the array has at least two items.
				if (unpacking0 < unpackingLength0)
				{
					nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse), "System.String Error");
				}
				// A nil string leaves Error as the constructor set it, rather than assigning null
				// to it.
				if (nullable1 != null)
				{
					result.Error = nullable1;
				}
				unpacking0++;
				global::System.Nullable<bool> nullable2 = default(global::System.Nullable<bool>);
				nullable2 = default(global::System.Nullable<bool>);
				// Index 2 is the last slot this reader knows about. Items past it in a longer
				// array are not read by this branch.
				if (unpacking0 < unpackingLength0)
				{
					nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse), "Boolean IsClear");
				}
				if (nullable2 != null)
				{
					result.IsClear = nullable2.Value;
				}
				unpacking0++;
			}
			else
			{
				// Map branch. Each entry is a key naming a member, followed by its value. Entries
				// may come in any order, and the loop runs once per entry, according to the map's
				// item count.
				int unpacking1 = default(int);
				unpacking1 = 0;
				int unpackingLength1 = default(int);
				unpackingLength1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (; unpacking1 < unpackingLength1; unpacking1++)
				{
					string memberName = default(string);
					memberName = null;
					string tmp3 = default(string);
					// Each key must decode as a string. Reading it moves the unpacker to the value
					// that follows.
					tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse), "MemberName");
					if (tmp3 != null)
					{
						memberName = tmp3;
					}
					else
					{
						// A nil key cannot be matched to any member, so unpacking stops with an
						// exception instead of guessing.
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Matching is by exact, case-sensitive member name. If the same name appears
					// twice, the later value wins, since each case simply assigns again.
					switch (memberName)
					{
						case "IsClear":
						{
							global::System.Nullable<bool> nullable3 = default(global::System.Nullable<bool>);
							nullable3 = default(global::System.Nullable<bool>);
							nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse), "Boolean IsClear");
							if (nullable3 != null)
							{
								result.IsClear = nullable3.Value;
							}
							break;
						}
						case "Error":
						{
							global::System.String nullable4 = default(global::System.String);
							nullable4 = default(global::System.String);
							nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse), "System.String Error");
							if (nullable4 != null)
							{
								result.Error = nullable4;
							}
							break;
						}
						case "EpisodeID":
						{
							global::System.Nullable<uint> nullable5 = default(global::System.Nullable<uint>);
							nullable5 = default(global::System.Nullable<uint>);
							nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.ClearStageToEpisodeForciblyResponse), "UInt32 EpisodeID");
							if (nullable5 != null)
							{
								result.EpisodeID = nullable5.Value;
							}
							break;
						}
						default:
						{
							// An unknown key's value is skipped entirely, including any nested
							// structure. This keeps the reader in step for the next key, so extra
							// members in the data do no harm.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition holds and whenFalse otherwise. Both arguments are
		/// evaluated before the call.
		/// </summary>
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
	/// <summary>
	/// Serializes EpisodeListResponse as a one-item array holding its Episodes array. The elements
	/// are delegated to whatever serializer the context provides for EpisodeResponse[].
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Debug_EpisodeListResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.EpisodeListResponse>
	{
		
		/// <summary>
		/// Handles the entire Episodes array, both when packing and when unpacking. This is unlike
		/// the scalar members elsewhere in this document, which are unpacked through UnpackHelpers.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[]> _serializer0;
		
		public Elsavio_Core_WebApi_Response_Debug_EpisodeListResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			// The context's array serializer is expected to use the EpisodeResponse serializer for
			// each element, so a change to that element layout reaches this list too.
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[]>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Debug.EpisodeListResponse objectTree)
		{
			// The single item at index 0 is the Episodes array. A null Episodes is passed on to
			// the array serializer as is.
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.Episodes);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Debug.EpisodeListResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Debug.EpisodeListResponse result = default(global::Elsavio.Core.WebApi.Response.Debug.EpisodeListResponse);
			result = new global::Elsavio.Core.WebApi.Response.Debug.EpisodeListResponse();
			// The positional branch expects a one-item array. An empty array leaves Episodes at
			// its constructor value.
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = default(int);
				unpacking0 = 0;
				int unpackingLength0 = default(int);
				unpackingLength0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[] nullable6 = default(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[]);
				nullable6 = null;
				if (unpacking0 < unpackingLength0)
				{
					// Unlike the scalar helpers, this nested value is read explicitly first, so
					// that its header can be inspected. Reaching the end of the data here raises a
					// missing-item error for index 0.
					if (!unpacker.Read())
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A value that is neither an array nor a map, such as nil, is handed to the
					// serializer on the current unpacker, since it spans only one token.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						nullable6 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						// For an array or map value, ReadSubtree limits the nested serializer to
						// that one value. Disposing of it at the end of the using block lets the
						// outer unpacker carry on after the subtree.
						using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
						{
							nullable6 = this._serializer0.UnpackFrom(subtreeUnpacker);
						}
					}
				}
				// A null result, for example from a nil in the data, leaves Episodes unassigned
				// rather than clearing it.
				if (nullable6 != null)
				{
					result.Episodes = nullable6;
				}
				unpacking0++;
			}
			else
			{
				int unpacking1 = default(int);
				unpacking1 = 0;
				int unpackingLength1 = default(int);
				unpackingLength1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (; unpacking1 < unpackingLength1; unpacking1++)
				{
					string memberName = default(string);
					memberName = null;
					string tmp6 = default(string);
					tmp6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeListResponse), "MemberName");
					if (tmp6 != null)
					{
						memberName = tmp6;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					switch (memberName)
					{
						case "Episodes":
						{
							global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[] nullable7 = default(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse[]);
							nullable7 = null;
							// In the map branch, the error reports unpacking1, the position of the
							// entry in the map, instead of a fixed index.
							if (!unpacker.Read())
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking1);
							}
							// This follows the same scalar-or-subtree choice as the positional
							// branch, so the map and array forms decode Episodes the same way.
							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								nullable7 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
								{
									nullable7 = this._serializer0.UnpackFrom(subtreeUnpacker);
								}
							}
							if (nullable7 != null)
							{
								result.Episodes = nullable7;
							}
							break;
						}
						default:
						{
							// Values under unrecognised keys are skipped, so only the Episodes
							// entry affects the result.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same two-way selection helper as in the other serializers in this document. It returns
		/// one of its two arguments according to condition.
		/// </summary>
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
	/// <summary>
	/// Serializes EpisodeResponse as the positional triple EpisodeID, IsClear, TextKey. This is the
	/// element layout used inside EpisodeListResponse.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Debug_EpisodeResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse>
	{
		
		/// <summary>
		/// Writes EpisodeID at index 0.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		
		/// <summary>
		/// Writes IsClear at index 1. Note that this order differs from
		/// ClearStageToEpisodeForciblyResponse, where the bool comes last.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
		
		/// <summary>
		/// Writes TextKey at index 2.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer2;
		
		public Elsavio_Core_WebApi_Response_Debug_EpisodeResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<bool>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.String>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse objectTree)
		{
			// EpisodeID, IsClear, TextKey. The array branch below reads back in exactly this
			// order, so both places must change together.
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.EpisodeID);
			this._serializer1.PackTo(packer, objectTree.IsClear);
			this._serializer2.PackTo(packer, objectTree.TextKey);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse result = default(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse);
			result = new global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = default(int);
				unpacking0 = 0;
				int unpackingLength0 = default(int);
				// Items beyond this count are never read. With a count of 1, only EpisodeID is
				// set, and IsClear and TextKey keep their defaults.
				unpackingLength0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<uint> nullable8 = default(global::System.Nullable<uint>);
				nullable8 = default(global::System.Nullable<uint>);
				if (unpacking0 < unpackingLength0)
				{
					nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse), "UInt32 EpisodeID");
				}
				if (nullable8 != null)
				{
					result.EpisodeID = nullable8.Value;
				}
				unpacking0++;
				global::System.Nullable<bool> nullable9 = default(global::System.Nullable<bool>);
				nullable9 = default(global::System.Nullable<bool>);
				// Index 1 is decoded as a nullable bool, so a nil leaves IsClear unchanged.
				if (unpacking0 < unpackingLength0)
				{
					nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse), "Boolean IsClear");
				}
				if (nullable9 != null)
				{
					result.IsClear = nullable9.Value;
				}
				unpacking0++;
				global::System.String nullable10 = default(global::System.String);
				nullable10 = default(global::System.String);
				// Index 2 is read only when the array carries all three items.
				if (unpacking0 < unpackingLength0)
				{
					nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse), "System.String TextKey");
				}
				// TextKey is assigned only when the data holds a non-nil string.
				if (nullable10 != null)
				{
					result.TextKey = nullable10;
				}
				unpacking0++;
			}
			else
			{
				int unpacking1 = default(int);
				unpacking1 = 0;
				int unpackingLength1 = default(int);
				unpackingLength1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form. The number of entries decides how many key and value pairs are read,
				// whatever keys they contain.
				for (; unpacking1 < unpackingLength1; unpacking1++)
				{
					string memberName = default(string);
					memberName = null;
					string tmp9 = default(string);
					tmp9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse), "MemberName");
					if (tmp9 != null)
					{
						memberName = tmp9;
					}
					else
					{
						// A nil key aborts unpacking of this EpisodeResponse with an exception,
						// which the caller sees as a failure of the whole read.
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// The cases cover the same three members as the positional form. The order in
					// which they are listed does not matter.
					switch (memberName)
					{
						case "TextKey":
						{
							global::System.String nullable11 = default(global::System.String);
							nullable11 = default(global::System.String);
							nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse), "System.String TextKey");
							if (nullable11 != null)
							{
								result.TextKey = nullable11;
							}
							break;
						}
						case "IsClear":
						{
							global::System.Nullable<bool> nullable12 = default(global::System.Nullable<bool>);
							nullable12 = default(global::System.Nullable<bool>);
							nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse), "Boolean IsClear");
							if (nullable12 != null)
							{
								result.IsClear = nullable12.Value;
							}
							break;
						}
						case "EpisodeID":
						{
							global::System.Nullable<uint> nullable13 = default(global::System.Nullable<uint>);
							nullable13 = default(global::System.Nullable<uint>);
							nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.EpisodeResponse), "UInt32 EpisodeID");
							if (nullable13 != null)
							{
								result.EpisodeID = nullable13.Value;
							}
							break;
						}
						default:
						{
							// Skipping keeps the reader aligned when the map contains members this
							// type does not declare.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue if condition is true, otherwise whenFalse.
		/// </summary>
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
	/// <summary>
	/// Serializes NgWordDebugResponse as the positional pair Check, Text.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Debug_NgWordDebugResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse>
	{
		
		/// <summary>
		/// Writes Check, the bool at index 0.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		/// <summary>
		/// Writes Text, the string at index 1.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer1;
		
		public Elsavio_Core_WebApi_Response_Debug_NgWordDebugResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.String>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse objectTree)
		{
			// Two items: Check first, then Text. The array reader depends on this order.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Check);
			this._serializer1.PackTo(packer, objectTree.Text);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse result = default(global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse);
			result = new global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = default(int);
				unpacking0 = 0;
				int unpackingLength0 = default(int);
				// For example, a one-item array sets Check only, and Text keeps its constructor
				// value.
				unpackingLength0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<bool> nullable14 = default(global::System.Nullable<bool>);
				nullable14 = default(global::System.Nullable<bool>);
				if (unpacking0 < unpackingLength0)
				{
					nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse), "Boolean Check");
				}
				// A nil at index 0 leaves Check at its default instead of forcing false.
				if (nullable14 != null)
				{
					result.Check = nullable14.Value;
				}
				unpacking0++;
				global::System.String nullable15 = default(global::System.String);
				nullable15 = default(global::System.String);
				if (unpacking0 < unpackingLength0)
				{
					nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse), "System.String Text");
				}
				// A nil at index 1 does not replace Text with null.
				if (nullable15 != null)
				{
					result.Text = nullable15;
				}
				unpacking0++;
			}
			else
			{
				int unpacking1 = default(int);
				unpacking1 = 0;
				int unpackingLength1 = default(int);
				unpackingLength1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// The map form reads as many key and value pairs as the map header declares.
				for (; unpacking1 < unpackingLength1; unpacking1++)
				{
					string memberName = default(string);
					memberName = null;
					string tmp12 = default(string);
					tmp12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse), "MemberName");
					if (tmp12 != null)
					{
						memberName = tmp12;
					}
					else
					{
						// Keys must be non-nil strings. A nil key ends unpacking with an
						// exception.
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					switch (memberName)
					{
						case "Text":
						{
							global::System.String nullable16 = default(global::System.String);
							nullable16 = default(global::System.String);
							nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse), "System.String Text");
							if (nullable16 != null)
							{
								result.Text = nullable16;
							}
							break;
						}
						case "Check":
						{
							global::System.Nullable<bool> nullable17 = default(global::System.Nullable<bool>);
							nullable17 = default(global::System.Nullable<bool>);
							nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.NgWordDebugResponse), "Boolean Check");
							if (nullable17 != null)
							{
								result.Check = nullable17.Value;
							}
							break;
						}
						default:
						{
							// Unknown members are consumed and discarded.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Two-way selection helper. It returns one of its arguments according to condition.
		/// </summary>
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
	/// <summary>
	/// Serializes PlayerDebugResponse as a one-item array holding a nested PlayerStatus. That
	/// nested value is delegated to the context's PlayerStatus serializer.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Debug_PlayerDebugResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.PlayerDebugResponse>
	{
		
		/// <summary>
		/// Packs and unpacks the nested PlayerStatus. Its own layout is defined by whatever
		/// serializer the context supplies for that type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerStatus> _serializer0;
		
		public Elsavio_Core_WebApi_Response_Debug_PlayerDebugResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.PlayerStatus>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Debug.PlayerDebugResponse objectTree)
		{
			// The single item at index 0 is the PlayerStatus object.
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.PlayerStatus);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Debug.PlayerDebugResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Debug.PlayerDebugResponse result = default(global::Elsavio.Core.WebApi.Response.Debug.PlayerDebugResponse);
			result = new global::Elsavio.Core.WebApi.Response.Debug.PlayerDebugResponse();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = default(int);
				unpacking0 = 0;
				int unpackingLength0 = default(int);
				unpackingLength0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.PlayerStatus nullable18 = default(global::Elsavio.Core.WebApi.Response.PlayerStatus);
				nullable18 = null;
				if (unpacking0 < unpackingLength0)
				{
					// The value is read first so that its header can be checked. If the data ends
					// here, a missing-item error is raised for index 0.
					if (!unpacker.Read())
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar token, usually nil for an absent status, is passed directly. An
					// array or map goes through a bounded subtree reader.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						nullable18 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						// The subtree reader keeps the nested serializer from reading past the end
						// of PlayerStatus. It is disposed of when the using block closes.
						using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
						{
							nullable18 = this._serializer0.UnpackFrom(subtreeUnpacker);
						}
					}
				}
				// PlayerStatus is replaced only when a non-null object was produced.
				if (nullable18 != null)
				{
					result.PlayerStatus = nullable18;
				}
				unpacking0++;
			}
			else
			{
				int unpacking1 = default(int);
				unpacking1 = 0;
				int unpackingLength1 = default(int);
				unpackingLength1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (; unpacking1 < unpackingLength1; unpacking1++)
				{
					string memberName = default(string);
					memberName = null;
					string tmp15 = default(string);
					tmp15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.PlayerDebugResponse), "MemberName");
					if (tmp15 != null)
					{
						memberName = tmp15;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					switch (memberName)
					{
						case "PlayerStatus":
						{
							global::Elsavio.Core.WebApi.Response.PlayerStatus nullable19 = default(global::Elsavio.Core.WebApi.Response.PlayerStatus);
							nullable19 = null;
							// In map form the missing-item error reports the position of the entry
							// in the map.
							if (!unpacker.Read())
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking1);
							}
							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								nullable19 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								// This is the same bounded read as in the array branch, so a
								// nested PlayerStatus decodes identically in both forms.
								using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
								{
									nullable19 = this._serializer0.UnpackFrom(subtreeUnpacker);
								}
							}
							if (nullable19 != null)
							{
								result.PlayerStatus = nullable19;
							}
							break;
						}
						default:
						{
							// Any key other than PlayerStatus has its value skipped.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition holds and whenFalse otherwise.
		/// </summary>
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
	/// <summary>
	/// Serializes RaidBossDebugResponse as a one-item array holding a nested RaidBossAtDiscovery,
	/// handled by the context's serializer for that type.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Debug_RaidBossDebugResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.RaidBossDebugResponse>
	{
		
		/// <summary>
		/// Handles the nested RaidBossAtDiscovery in both directions.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery> _serializer0;
		
		public Elsavio_Core_WebApi_Response_Debug_RaidBossDebugResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Debug.RaidBossDebugResponse objectTree)
		{
			// One item, the RaidBossAtDiscovery object, at index 0.
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.RaidBossAtDiscovery);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Debug.RaidBossDebugResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Debug.RaidBossDebugResponse result = default(global::Elsavio.Core.WebApi.Response.Debug.RaidBossDebugResponse);
			result = new global::Elsavio.Core.WebApi.Response.Debug.RaidBossDebugResponse();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = default(int);
				unpacking0 = 0;
				int unpackingLength0 = default(int);
				unpackingLength0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery nullable20 = default(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery);
				nullable20 = null;
				if (unpacking0 < unpackingLength0)
				{
					// The value is read before its type is checked. Running out of data raises a
					// missing-item error for index 0.
					if (!unpacker.Read())
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// Only array or map values need a subtree reader. Scalars such as nil are
					// decoded on the current unpacker.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						nullable20 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						// The subtree confines the nested read to this single value, and disposing
						// of it hands control back to the outer unpacker.
						using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
						{
							nullable20 = this._serializer0.UnpackFrom(subtreeUnpacker);
						}
					}
				}
				// A null result leaves RaidBossAtDiscovery unassigned.
				if (nullable20 != null)
				{
					result.RaidBossAtDiscovery = nullable20;
				}
				unpacking0++;
			}
			else
			{
				int unpacking1 = default(int);
				unpacking1 = 0;
				int unpackingLength1 = default(int);
				unpackingLength1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (; unpacking1 < unpackingLength1; unpacking1++)
				{
					string memberName = default(string);
					memberName = null;
					string tmp18 = default(string);
					tmp18 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.RaidBossDebugResponse), "MemberName");
					if (tmp18 != null)
					{
						memberName = tmp18;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					switch (memberName)
					{
						case "RaidBossAtDiscovery":
						{
							global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery nullable21 = default(global::Elsavio.Core.WebApi.Response.RaidBoss.RaidBossAtDiscovery);
							nullable21 = null;
							if (!unpacker.Read())
							{
								// The index reported is that of the map entry being read.
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking1);
							}
							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								nullable21 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
								{
									nullable21 = this._serializer0.UnpackFrom(subtreeUnpacker);
								}
							}
							if (nullable21 != null)
							{
								result.RaidBossAtDiscovery = nullable21;
							}
							break;
						}
						default:
						{
							// Unmatched keys are skipped together with their whole values.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns one of its two arguments according to condition.
		/// </summary>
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
	/// <summary>
	/// Serializes SetDebugBattleSessionResponse as a one-item array holding its Success flag.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Debug_SetDebugBattleSessionResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse>
	{
		
		/// <summary>
		/// Writes Success, the only member of this type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		public Elsavio_Core_WebApi_Response_Debug_SetDebugBattleSessionResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse objectTree)
		{
			// A one-item array. The reader below also accepts a map keyed by "Success".
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.Success);
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse result = default(global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse);
			result = new global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = default(int);
				unpacking0 = 0;
				int unpackingLength0 = default(int);
				unpackingLength0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<bool> nullable22 = default(global::System.Nullable<bool>);
				nullable22 = default(global::System.Nullable<bool>);
				// An empty array skips the read and leaves Success at its constructor value.
				if (unpacking0 < unpackingLength0)
				{
					nullable22 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse), "Boolean Success");
				}
				// A nil at index 0 does not change Success.
				if (nullable22 != null)
				{
					result.Success = nullable22.Value;
				}
				unpacking0++;
			}
			else
			{
				int unpacking1 = default(int);
				unpacking1 = 0;
				int unpackingLength1 = default(int);
				unpackingLength1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form. Any number of entries is read, and only the "Success" key has an
				// effect.
				for (; unpacking1 < unpackingLength1; unpacking1++)
				{
					string memberName = default(string);
					memberName = null;
					string tmp21 = default(string);
					tmp21 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse), "MemberName");
					if (tmp21 != null)
					{
						memberName = tmp21;
					}
					else
					{
						// A nil key ends unpacking with an exception.
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					switch (memberName)
					{
						case "Success":
						{
							global::System.Nullable<bool> nullable23 = default(global::System.Nullable<bool>);
							nullable23 = default(global::System.Nullable<bool>);
							nullable23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Debug.SetDebugBattleSessionResponse), "Boolean Success");
							if (nullable23 != null)
							{
								// If "Success" appears more than once, the last value read is
								// kept.
								result.Success = nullable23.Value;
							}
							break;
						}
						default:
						{
							// Other keys are skipped so that the remaining entries stay aligned.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue if condition is true, otherwise whenFalse.
		/// </summary>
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
#pragma warning restore 1591
