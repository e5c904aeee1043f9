/*
 * Converts four shop response types to and from MessagePack: Merchandise,
 * SellAutomaticallyResponse, ShopAtDiscovery and ShopError. Each constructor fetches element
 * serializers from the shared SerializationContext once and stores them in fields. PackToCore and
 * UnpackFromCore then reuse those fields, sometimes for several properties of the same type.
 * Packing always writes a fixed-order array. Unpacking accepts either that positional array or a
 * map keyed by property name. In both read paths an absent or nil value leaves the property as the
 * type's parameterless constructor set it, and nested objects that start with a container header
 * are read through a subtree unpacker before the outer read continues.
 */
namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// Serializes Merchandise as an eight-element array in this order: CanBuy, DisplayID,
	/// DisplayNo, HasAlreadyBought, ID, IsClosedSoul, MerchandisePossessionObject,
	/// PaymentPossessionObject. That order is the contract between PackToCore and the positional
	/// branch of UnpackFromCore. Reordering one without the other shifts every later field onto the
	/// wrong property.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Shop_MerchandiseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.Merchandise>
	{
		
		/// <summary>
		/// Bool serializer used when packing CanBuy, HasAlreadyBought and IsClosedSoul. Unpacking
		/// reads these through the nullable Boolean helper instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		/// <summary>
		/// UInt32 serializer used when packing both DisplayID and ID.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
		
		/// <summary>
		/// Byte serializer used when packing DisplayNo. Unpacking reads it with the nullable Byte
		/// helper.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer2;
		
		/// <summary>
		/// PossessionObject serializer shared by both nested properties when packing and unpacking.
		/// While unpacking it is handed either the main unpacker or a subtree scoped to the nested
		/// object.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject> _serializer3;
		
		/// <summary>
		/// Resolves each element serializer once, so later pack and unpack calls do no lookups.
		/// Every request passes a null PolymorphismSchema, so the context supplies its serializer
		/// for the declared type.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Shop_MerchandiseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<byte>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject>(schema3);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Shop.Merchandise objectTree)
		{
			// The header count of 8 must equal the number of PackTo calls below: 3 bools, 2 uints,
			// 1 byte and 2 PossessionObjects. A different count would make a reader misalign on
			// the values that follow.
			packer.PackArrayHeader(8);
			this._serializer0.PackTo(packer, objectTree.CanBuy);
			this._serializer1.PackTo(packer, objectTree.DisplayID);
			this._serializer2.PackTo(packer, objectTree.DisplayNo);
			this._serializer0.PackTo(packer, objectTree.HasAlreadyBought);
			this._serializer1.PackTo(packer, objectTree.ID);
			this._serializer0.PackTo(packer, objectTree.IsClosedSoul);
			// Nested objects go through the shared PossessionObject serializer, which writes their
			// own structure inline at positions 6 and 7.
			this._serializer3.PackTo(packer, objectTree.MerchandisePossessionObject);
			this._serializer3.PackTo(packer, objectTree.PaymentPossessionObject);
		}
		
		/// <summary>
		/// Creates the result with its parameterless constructor first, so any field the input
		/// omits or sends as nil keeps the constructor's value. The current token picks the layout:
		/// an array header means values by position, otherwise the entries are read as name/value
		/// pairs.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Shop.Merchandise UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Shop.Merchandise result = default(global::Elsavio.Core.WebApi.Response.Shop.Merchandise);
			result = new global::Elsavio.Core.WebApi.Response.Shop.Merchandise();
			if (unpacker.IsArrayHeader)
			{
				// nullCheckerOffset is the position of the field being read. It advances after
				// every field, whether or not a value was present, so each array position maps to
				// exactly one property.
				int nullCheckerOffset = default(int);
				nullCheckerOffset = 0;
				int itemsCount = default(int);
				itemsCount = 0;
				// itemsCount is the declared array length, and comparing the offset to it lets
				// shorter arrays load. For example, with 5 items CanBuy through ID are read, while
				// IsClosedSoul and both nested objects keep their defaults.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<bool> unpacked0 = default(global::System.Nullable<bool>);
				unpacked0 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// The helper reads the next item itself and yields null for nil. In that case
					// the HasValue check below leaves CanBuy unchanged.
					unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Boolean CanBuy");
				}
				if (unpacked0.HasValue)
				{
					result.CanBuy = unpacked0.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<uint> unpacked1 = default(global::System.Nullable<uint>);
				unpacked1 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// Position 1. Only the helper's non-null result is assigned, so nil never
					// resets DisplayID to zero.
					unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "UInt32 DisplayID");
				}
				if (unpacked1.HasValue)
				{
					result.DisplayID = unpacked1.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<byte> unpacked2 = default(global::System.Nullable<byte>);
				unpacked2 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// Position 2 is read as a byte, matching the byte serializer used when packing
					// DisplayNo.
					unpacked2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Byte DisplayNo");
				}
				if (unpacked2.HasValue)
				{
					result.DisplayNo = unpacked2.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<bool> unpacked3 = default(global::System.Nullable<bool>);
				unpacked3 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					unpacked3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Boolean HasAlreadyBought");
				}
				if (unpacked3.HasValue)
				{
					result.HasAlreadyBought = unpacked3.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<uint> unpacked4 = default(global::System.Nullable<uint>);
				unpacked4 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					unpacked4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "UInt32 ID");
				}
				if (unpacked4.HasValue)
				{
					result.ID = unpacked4.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<bool> unpacked5 = default(global::System.Nullable<bool>);
				unpacked5 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					unpacked5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Boolean IsClosedSoul");
				}
				if (unpacked5.HasValue)
				{
					result.IsClosedSoul = unpacked5.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject unpacked6 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
				unpacked6 = null;
				// Nested items are read by hand instead of through a value helper, starting with
				// an explicit Read.
				if ((nullCheckerOffset < itemsCount))
				{
					// A false Read means the stream ended before the declared item. It is reported
					// with the fixed position 6.
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
					}
					// A container header means the nested object spans several tokens, so a
					// subtree unpacker scoped to it is given to the serializer. A single-token
					// value, such as nil, is handed over on the main unpacker.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						unpacked6 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global
::MsgPack.Unpacker disposable0 = default(global
::MsgPack.Unpacker);
						disposable0 = null;
						// The subtree limits the nested serializer to this object's tokens, so it
						// cannot read into position 7.
						disposable0 = unpacker.ReadSubtree();
						try
						{
							unpacked6 = this._serializer3.UnpackFrom(disposable0);
						}
						finally
						{
							// Disposal sits in finally so the subtree is released even if the
							// nested serializer throws.
							if ((disposable0 != null))
							{
								disposable0.Dispose();
							}
						}
					}
				}
				// A null result, whether from a missing item or a nested value that unpacked to
				// null, leaves MerchandisePossessionObject as the constructor set it instead of
				// overwriting it with null.
				if ((unpacked6 != null))
				{
					result.MerchandisePossessionObject = unpacked6;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject unpacked7 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
				unpacked7 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						// Same read as the previous nested field, except an early end of stream
						// reports position 7.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						unpacked7 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global
::MsgPack.Unpacker disposable1 = default(global
::MsgPack.Unpacker);
						disposable1 = null;
						disposable1 = unpacker.ReadSubtree();
						try
						{
							unpacked7 = this._serializer3.UnpackFrom(disposable1);
						}
						finally
						{
							if ((disposable1 != null))
							{
								disposable1.Dispose();
							}
						}
					}
				}
				// As with the other nested field, a null result keeps the constructor's
				// PaymentPossessionObject.
				if ((unpacked7 != null))
				{
					result.PaymentPossessionObject = unpacked7;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				// Returns after position 7. Only these eight array positions are examined in this
				// branch.
				return result;
			}
			// Map branch. itemsCount_2 is the number of key/value pairs, and each loop iteration
			// consumes one key and then its value.
			int itemsCount_2 = default(int);
			itemsCount_2 = 0;
			itemsCount_2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
			for (int i = 0; (i < itemsCount_2); i = (i + 1))
			{
				string memberName = default(string);
				memberName = null;
				string unpacked7_2 = default(string);
				unpacked7_2 = null;
				// Every key must be a string. A nil key throws here instead of being skipped.
				unpacked7_2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "MemberName");
				if ((unpacked7_2 != null))
				{
					memberName = unpacked7_2;
				}
				else
				{
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				// Keys are matched by exact, case-sensitive equality and may arrive in any order.
				// If a key appears twice, the property is assigned twice, so the later value wins
				// unless it unpacks to null.
				if ((memberName == "PaymentPossessionObject"))
				{
					global::Elsavio.Core.WebApi.Response.Possession.PossessionObject unpacked8 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
					unpacked8 = null;
					if ((unpacker.Read() == false))
					{
						// In this branch the reported index is the pair index i, not a fixed field
						// position.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
					}
					// Uses the same container test and subtree handling as the positional branch,
					// so a nested map or array here is read in isolation.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						unpacked8 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global
::MsgPack.Unpacker disposable2 = default(global
::MsgPack.Unpacker);
						disposable2 = null;
						disposable2 = unpacker.ReadSubtree();
						try
						{
							unpacked8 = this._serializer3.UnpackFrom(disposable2);
						}
						finally
						{
							if ((disposable2 != null))
							{
								disposable2.Dispose();
							}
						}
					}
					// A null PossessionObject leaves PaymentPossessionObject untouched, as in the
					// array branch.
					if ((unpacked8 != null))
					{
						result.PaymentPossessionObject = unpacked8;
					}
				}
				else
				{
					if ((memberName == "MerchandisePossessionObject"))
					{
						global::Elsavio.Core.WebApi.Response.Possession.PossessionObject unpacked9 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
						unpacked9 = null;
						if ((unpacker.Read() == false))
						{
							// Pair index i is reported when the stream ends before this value.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							unpacked9 = this._serializer3.UnpackFrom(unpacker);
						}
						else
						{
							global
::MsgPack.Unpacker disposable3 = default(global
::MsgPack.Unpacker);
							disposable3 = null;
							disposable3 = unpacker.ReadSubtree();
							try
							{
								unpacked9 = this._serializer3.UnpackFrom(disposable3);
							}
							finally
							{
								if ((disposable3 != null))
								{
									disposable3.Dispose();
								}
							}
						}
						if ((unpacked9 != null))
						{
							result.MerchandisePossessionObject = unpacked9;
						}
					}
					else
					{
						if ((memberName == "IsClosedSoul"))
						{
							global::System.Nullable<bool> unpacked10 = default(global::System.Nullable<bool>);
							unpacked10 = null;
							// Scalar keys read their value through the same nullable helpers as
							// the array branch, so a nil value is ignored and the property keeps
							// its current value.
							unpacked10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Boolean IsClosedSoul");
							if (unpacked10.HasValue)
							{
								result.IsClosedSoul = unpacked10.Value;
							}
						}
						else
						{
							if ((memberName == "ID"))
							{
								global::System.Nullable<uint> unpacked11 = default(global::System.Nullable<uint>);
								unpacked11 = null;
								// An ID pair sets the same property as array position 4. A map
								// that carries both its own ID and DisplayID keeps them separate
								// because keys are compared exactly.
								unpacked11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "UInt32 ID");
								if (unpacked11.HasValue)
								{
									result.ID = unpacked11.Value;
								}
							}
							else
							{
								if ((memberName == "HasAlreadyBought"))
								{
									global::System.Nullable<bool> unpacked12 = default(global::System.Nullable<bool>);
									unpacked12 = null;
									unpacked12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Boolean HasAlreadyBought");
									if (unpacked12.HasValue)
									{
										result.HasAlreadyBought = unpacked12.Value;
									}
								}
								else
								{
									if ((memberName == "DisplayNo"))
									{
										global::System.Nullable<byte> unpacked13 = default(global::System.Nullable<byte>);
										unpacked13 = null;
										// DisplayNo is read as a byte here as well.
										unpacked13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Byte DisplayNo");
										if (unpacked13.HasValue)
										{
											result.DisplayNo = unpacked13.Value;
										}
									}
									else
									{
										if ((memberName == "DisplayID"))
										{
											global::System.Nullable<uint> unpacked14 = default(global::System.Nullable<uint>);
											unpacked14 = null;
											unpacked14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "UInt32 DisplayID");
											if (unpacked14.HasValue)
											{
												result.DisplayID = unpacked14.Value;
											}
										}
										else
										{
											if ((memberName == "CanBuy"))
											{
												global::System.Nullable<bool> unpacked15 = default(global::System.Nullable<bool>);
												unpacked15 = null;
												unpacked15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Merchandise), "Boolean CanBuy");
												if (unpacked15.HasValue)
												{
													result.CanBuy = unpacked15.Value;
												}
											}
											else
											{
												// A key that matches no property has its value
												// skipped, so the next iteration starts on the
												// following key. Without this step the value would
												// be read as the next key.
												unpacker.Skip();
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Properties never named in the map keep their constructor values.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse otherwise. Both arguments are
		/// ordinary parameters, so the caller evaluates both before the choice is made.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			return whenFalse;
		}
	}
	
	/// <summary>
	/// Serializes SellAutomaticallyResponse as a four-element array in the order Error, Gold,
	/// SoldObjects, SoulPoint. The positional read in UnpackFromCore mirrors this order.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Shop_SellAutomaticallyResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse>
	{
		
		/// <summary>
		/// Serializer for the nested ShopError, taken from the context like the others, so the
		/// context decides which implementation handles it.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopError> _serializer0;
		
		/// <summary>
		/// UInt32 serializer used when packing both Gold and SoulPoint.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
		
		/// <summary>
		/// Serializer for the whole PossessionObject array. Element handling is left to whatever
		/// serializer the context returns for the array type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer2;
		
		/// <summary>
		/// Fetches the three element serializers once, each with a null PolymorphismSchema.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Shop_SellAutomaticallyResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopError>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse objectTree)
		{
			// The header count of 4 must match the four writes below: ShopError, uint,
			// PossessionObject array, uint.
			packer.PackArrayHeader(4);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.Gold);
			this._serializer2.PackTo(packer, objectTree.SoldObjects);
			this._serializer1.PackTo(packer, objectTree.SoulPoint);
		}
		
		/// <summary>
		/// Uses the same two read layouts as the Merchandise serializer. Error and SoldObjects are
		/// nested and read with Read plus an optional subtree, while Gold and SoulPoint go through
		/// the UInt32 helper.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse result = default(global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse);
			result = new global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse();
			if (unpacker.IsArrayHeader)
			{
				int nullCheckerOffset = default(int);
				nullCheckerOffset = 0;
				int itemsCount = default(int);
				itemsCount = 0;
				// For example, a two-item array holding an error object and 10 sets Error and Gold
				// to 10, while SoldObjects and SoulPoint keep their defaults.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Shop.ShopError unpacked0 = default(global::Elsavio.Core.WebApi.Response.Shop.ShopError);
				unpacked0 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// Position 0 is a nested object, so the unpacker is advanced explicitly. If
					// the stream ends early, item 0 is reported.
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// An array or map header here starts a nested ShopError. Scoping it with
					// ReadSubtree stops the ShopError serializer from reading into Gold.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						unpacked0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						global
::MsgPack.Unpacker disposable0 = default(global
::MsgPack.Unpacker);
						disposable0 = null;
						disposable0 = unpacker.ReadSubtree();
						try
						{
							unpacked0 = this._serializer0.UnpackFrom(disposable0);
						}
						finally
						{
							if ((disposable0 != null))
							{
								disposable0.Dispose();
							}
						}
					}
				}
				// A null ShopError leaves Error as the constructor set it.
				if ((unpacked0 != null))
				{
					result.Error = unpacked0;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<uint> unpacked1 = default(global::System.Nullable<uint>);
				unpacked1 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// Gold is position 1. An array of length 1 stops before it, and Gold keeps its
					// default.
					unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse), "UInt32 Gold");
				}
				if (unpacked1.HasValue)
				{
					result.Gold = unpacked1.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] unpacked2 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				unpacked2 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					// SoldObjects normally arrives with an array header and is read through a
					// subtree. A nil token takes the single-token branch on the main unpacker.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						unpacked2 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						global
::MsgPack.Unpacker disposable1 = default(global
::MsgPack.Unpacker);
						disposable1 = null;
						disposable1 = unpacker.ReadSubtree();
						try
						{
							unpacked2 = this._serializer2.UnpackFrom(disposable1);
						}
						finally
						{
							if ((disposable1 != null))
							{
								disposable1.Dispose();
							}
						}
					}
				}
				// A null result leaves SoldObjects unchanged instead of clearing it.
				if ((unpacked2 != null))
				{
					result.SoldObjects = unpacked2;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<uint> unpacked3 = default(global::System.Nullable<uint>);
				unpacked3 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// SoulPoint is the last position, read only when the array declares all four
					// items.
					unpacked3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse), "UInt32 SoulPoint");
				}
				if (unpacked3.HasValue)
				{
					result.SoulPoint = unpacked3.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				return result;
			}
			int itemsCount_2 = default(int);
			itemsCount_2 = 0;
			// Map branch: one key string and one value per iteration, for itemsCount_2 pairs.
			itemsCount_2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
			for (int i = 0; (i < itemsCount_2); i = (i + 1))
			{
				string memberName = default(string);
				memberName = null;
				string unpacked3_2 = default(string);
				unpacked3_2 = null;
				// A nil key is rejected with an exception instead of being skipped.
				unpacked3_2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse), "MemberName");
				if ((unpacked3_2 != null))
				{
					memberName = unpacked3_2;
				}
				else
				{
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				// Keys may come in any order. The chain checks SoulPoint, SoldObjects, Gold and
				// Error, and anything else is skipped.
				if ((memberName == "SoulPoint"))
				{
					global::System.Nullable<uint> unpacked4 = default(global::System.Nullable<uint>);
					unpacked4 = null;
					unpacked4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse), "UInt32 SoulPoint");
					if (unpacked4.HasValue)
					{
						result.SoulPoint = unpacked4.Value;
					}
				}
				else
				{
					if ((memberName == "SoldObjects"))
					{
						global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] unpacked5 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
						unpacked5 = null;
						if ((unpacker.Read() == false))
						{
							// The pair index i is reported when the stream ends before the
							// SoldObjects value.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							unpacked5 = this._serializer2.UnpackFrom(unpacker);
						}
						else
						{
							global
::MsgPack.Unpacker disposable2 = default(global
::MsgPack.Unpacker);
							disposable2 = null;
							// The array's tokens are confined to this subtree, so the following
							// key is read from the right place once it is disposed.
							disposable2 = unpacker.ReadSubtree();
							try
							{
								unpacked5 = this._serializer2.UnpackFrom(disposable2);
							}
							finally
							{
								if ((disposable2 != null))
								{
									disposable2.Dispose();
								}
							}
						}
						if ((unpacked5 != null))
						{
							result.SoldObjects = unpacked5;
						}
					}
					else
					{
						if ((memberName == "Gold"))
						{
							global::System.Nullable<uint> unpacked6 = default(global::System.Nullable<uint>);
							unpacked6 = null;
							unpacked6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.SellAutomaticallyResponse), "UInt32 Gold");
							if (unpacked6.HasValue)
							{
								result.Gold = unpacked6.Value;
							}
						}
						else
						{
							if ((memberName == "Error"))
							{
								global::Elsavio.Core.WebApi.Response.Shop.ShopError unpacked7 = default(global::Elsavio.Core.WebApi.Response.Shop.ShopError);
								unpacked7 = null;
								// The nested Error value is read the same way as at position 0 in
								// the array branch, but an early end of stream reports pair index
								// i.
								if ((unpacker.Read() == false))
								{
									throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
								}
								if (((unpacker.IsArrayHeader == false) 
											&& (unpacker.IsMapHeader == false)))
								{
									unpacked7 = this._serializer0.UnpackFrom(unpacker);
								}
								else
								{
									global
::MsgPack.Unpacker disposable3 = default(global
::MsgPack.Unpacker);
									disposable3 = null;
									disposable3 = unpacker.ReadSubtree();
									try
									{
										unpacked7 = this._serializer0.UnpackFrom(disposable3);
									}
									finally
									{
										if ((disposable3 != null))
										{
											disposable3.Dispose();
										}
									}
								}
								if ((unpacked7 != null))
								{
									result.Error = unpacked7;
								}
							}
							else
							{
								// The values of unrecognised keys are skipped, keeping the loop
								// aligned on key/value pairs.
								unpacker.Skip();
							}
						}
					}
				}
			}
			// Fields that were not named in the map keep their constructor values.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse otherwise, with both arguments
		/// already evaluated by the caller.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			return whenFalse;
		}
	}
	
	/// <summary>
	/// Serializes ShopAtDiscovery as the three-element array ID, IsOpen, TextKey, all of them
	/// scalar values, so no subtree handling is needed.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Shop_ShopAtDiscoverySerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery>
	{
		
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
		
		/// <summary>
		/// String serializer used only when packing TextKey. Unpacking reads TextKey with the
		/// string helper instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer2;
		
		/// <summary>
		/// Fetches the UInt32, Boolean and String serializers once, each with a null
		/// PolymorphismSchema.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Shop_ShopAtDiscoverySerializer(global::MsgPack.Serialization.SerializationContext context) : 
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
			this._serializer2 = context.GetSerializer<string>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery objectTree)
		{
			// The header count of 3 matches the three writes. TextKey is passed to the string
			// serializer as is, including when it is null.
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.ID);
			this._serializer1.PackTo(packer, objectTree.IsOpen);
			this._serializer2.PackTo(packer, objectTree.TextKey);
		}
		
		/// <summary>
		/// Reads either the positional array or a name-keyed map into a freshly constructed
		/// ShopAtDiscovery.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery result = default(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery);
			result = new global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery();
			if (unpacker.IsArrayHeader)
			{
				int nullCheckerOffset = default(int);
				nullCheckerOffset = 0;
				int itemsCount = default(int);
				itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<uint> unpacked0 = default(global::System.Nullable<uint>);
				unpacked0 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// Position 0. A nil or absent value leaves ID at its constructor value.
					unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery), "UInt32 ID");
				}
				if (unpacked0.HasValue)
				{
					result.ID = unpacked0.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<bool> unpacked1 = default(global::System.Nullable<bool>);
				unpacked1 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery), "Boolean IsOpen");
				}
				if (unpacked1.HasValue)
				{
					result.IsOpen = unpacked1.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				string unpacked2 = default(string);
				unpacked2 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// TextKey is read by the string helper. A null result leaves TextKey as the
					// constructor set it, so nil in the input cannot clear it.
					unpacked2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery), "System.String TextKey");
				}
				if ((unpacked2 != null))
				{
					result.TextKey = unpacked2;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				return result;
			}
			int itemsCount_2 = default(int);
			itemsCount_2 = 0;
			// Map branch. Each of the itemsCount_2 pairs yields a string key followed by its
			// value.
			itemsCount_2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
			for (int i = 0; (i < itemsCount_2); i = (i + 1))
			{
				string memberName = default(string);
				memberName = null;
				string unpacked2_2 = default(string);
				unpacked2_2 = null;
				// A nil key throws instead of being treated as an unknown member.
				unpacked2_2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery), "MemberName");
				if ((unpacked2_2 != null))
				{
					memberName = unpacked2_2;
				}
				else
				{
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				// Keys are checked in the order TextKey, IsOpen, ID, with exact string comparison.
				// A repeated key lets the later non-null value win.
				if ((memberName == "TextKey"))
				{
					string unpacked3 = default(string);
					unpacked3 = null;
					unpacked3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery), "System.String TextKey");
					if ((unpacked3 != null))
					{
						result.TextKey = unpacked3;
					}
				}
				else
				{
					if ((memberName == "IsOpen"))
					{
						global::System.Nullable<bool> unpacked4 = default(global::System.Nullable<bool>);
						unpacked4 = null;
						unpacked4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery), "Boolean IsOpen");
						if (unpacked4.HasValue)
						{
							result.IsOpen = unpacked4.Value;
						}
					}
					else
					{
						if ((memberName == "ID"))
						{
							global::System.Nullable<uint> unpacked5 = default(global::System.Nullable<uint>);
							unpacked5 = null;
							unpacked5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopAtDiscovery), "UInt32 ID");
							if (unpacked5.HasValue)
							{
								result.ID = unpacked5.Value;
							}
						}
						else
						{
							// The value for any other key is skipped so the loop stays on key
							// boundaries.
							unpacker.Skip();
						}
					}
				}
			}
			// Properties missing from the map keep their constructor values.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse otherwise. Both values are
		/// computed before the call.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			return whenFalse;
		}
	}
	
	/// <summary>
	/// Serializes ShopError as three booleans in the order NoSellableItem, ShopIsNotOpen,
	/// ShouldUpdateMerchandises, all written through one bool serializer.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Shop_ShopErrorSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopError>
	{
		
		/// <summary>
		/// Single bool serializer reused for all three flags when packing.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
		
		/// <summary>
		/// Fetches the bool serializer once with a null PolymorphismSchema.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Shop_ShopErrorSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Shop.ShopError objectTree)
		{
			// The header count of 3 equals the three bool writes. Their order fixes the positions
			// read back in UnpackFromCore.
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.NoSellableItem);
			this._serializer0.PackTo(packer, objectTree.ShopIsNotOpen);
			this._serializer0.PackTo(packer, objectTree.ShouldUpdateMerchandises);
		}
		
		/// <summary>
		/// Builds a ShopError with its parameterless constructor, then overwrites only the flags
		/// that the input supplies with a non-nil value.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Shop.ShopError UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Shop.ShopError result = default(global::Elsavio.Core.WebApi.Response.Shop.ShopError);
			result = new global::Elsavio.Core.WebApi.Response.Shop.ShopError();
			if (unpacker.IsArrayHeader)
			{
				int nullCheckerOffset = default(int);
				nullCheckerOffset = 0;
				int itemsCount = default(int);
				itemsCount = 0;
				// For example, [true] sets NoSellableItem and leaves the other two flags at their
				// defaults. [nil, true, false] leaves NoSellableItem unchanged and sets
				// ShopIsNotOpen to true and ShouldUpdateMerchandises to false.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<bool> unpacked0 = default(global::System.Nullable<bool>);
				unpacked0 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopError), "Boolean NoSellableItem");
				}
				if (unpacked0.HasValue)
				{
					result.NoSellableItem = unpacked0.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<bool> unpacked1 = default(global::System.Nullable<bool>);
				unpacked1 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopError), "Boolean ShopIsNotOpen");
				}
				if (unpacked1.HasValue)
				{
					result.ShopIsNotOpen = unpacked1.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				global::System.Nullable<bool> unpacked2 = default(global::System.Nullable<bool>);
				unpacked2 = null;
				if ((nullCheckerOffset < itemsCount))
				{
					// ShouldUpdateMerchandises is position 2 and is read only when the array
					// declares all three items.
					unpacked2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopError), "Boolean ShouldUpdateMerchandises");
				}
				if (unpacked2.HasValue)
				{
					result.ShouldUpdateMerchandises = unpacked2.Value;
				}
				nullCheckerOffset = (nullCheckerOffset + 1);
				return result;
			}
			int itemsCount_2 = default(int);
			itemsCount_2 = 0;
			// Map branch. It reads itemsCount_2 key/value pairs, with no requirement on key order.
			itemsCount_2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
			for (int i = 0; (i < itemsCount_2); i = (i + 1))
			{
				string memberName = default(string);
				memberName = null;
				string unpacked2_2 = default(string);
				unpacked2_2 = null;
				// A nil key throws instead of being skipped.
				unpacked2_2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopError), "MemberName");
				if ((unpacked2_2 != null))
				{
					memberName = unpacked2_2;
				}
				else
				{
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				// Flags are matched by exact key text. If a key repeats, its later non-null value
				// replaces the earlier one.
				if ((memberName == "ShouldUpdateMerchandises"))
				{
					global::System.Nullable<bool> unpacked3 = default(global::System.Nullable<bool>);
					unpacked3 = null;
					unpacked3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopError), "Boolean ShouldUpdateMerchandises");
					if (unpacked3.HasValue)
					{
						result.ShouldUpdateMerchandises = unpacked3.Value;
					}
				}
				else
				{
					if ((memberName == "ShopIsNotOpen"))
					{
						global::System.Nullable<bool> unpacked4 = default(global::System.Nullable<bool>);
						unpacked4 = null;
						unpacked4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopError), "Boolean ShopIsNotOpen");
						if (unpacked4.HasValue)
						{
							result.ShopIsNotOpen = unpacked4.Value;
						}
					}
					else
					{
						if ((memberName == "NoSellableItem"))
						{
							global::System.Nullable<bool> unpacked5 = default(global::System.Nullable<bool>);
							unpacked5 = null;
							unpacked5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.ShopError), "Boolean NoSellableItem");
							if (unpacked5.HasValue)
							{
								result.NoSellableItem = unpacked5.Value;
							}
						}
						else
						{
							// Values of unknown keys are skipped, so extra members in the map do
							// not disturb the read.
							unpacker.Skip();
						}
					}
				}
			}
			// Any flag not named in the map keeps its constructor value.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse otherwise. The caller evaluates
		/// both arguments beforehand.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			return whenFalse;
		}
	}
}
