// Stand-in for MsgPack.Cli (MsgPack.MessagePackObject): one decoded MessagePack scalar (nil, bool, integer, float, raw bytes, timestamp).
using System;
using System.Text;

namespace MsgPack
{
	public readonly struct MessagePackObject
	{
		// null = nil; bool; long or ulong for integers; float or double; byte[] for str/bin raws; DateTime for timestamps.
		readonly object _value;
		readonly bool _isString;

		internal MessagePackObject(object value, bool isString = false)
		{
			_value = value;
			_isString = isString;
		}

		public static readonly MessagePackObject Nil = default(MessagePackObject);

		public bool IsNil => _value == null;
		public bool IsRaw => _value is byte[];
		internal bool IsTimestamp => _value is DateTime;

		public object ToObject() => _isString ? AsString() : _value;

		InvalidOperationException Mismatch(string target) =>
			new InvalidOperationException("Do not convert " + Describe() + " MessagePackObject to " + target + ".");

		string Describe() => _value == null ? "nil" : _value.GetType().Name;

		long Signed(long min, long max, string target)
		{
			long v;
			if (_value is long l) v = l;
			else if (_value is ulong u && u <= long.MaxValue) v = (long)u;
			else throw Mismatch(target);
			if (v < min || v > max) throw Mismatch(target);
			return v;
		}

		ulong Unsigned(ulong max, string target)
		{
			ulong v;
			if (_value is ulong u) v = u;
			else if (_value is long l && l >= 0) v = (ulong)l;
			else throw Mismatch(target);
			if (v > max) throw Mismatch(target);
			return v;
		}

		public bool AsBoolean() => _value is bool b ? b : throw Mismatch("Boolean");
		public sbyte AsSByte() => (sbyte)Signed(sbyte.MinValue, sbyte.MaxValue, "SByte");
		public short AsInt16() => (short)Signed(short.MinValue, short.MaxValue, "Int16");
		public int AsInt32() => (int)Signed(int.MinValue, int.MaxValue, "Int32");
		public long AsInt64() => Signed(long.MinValue, long.MaxValue, "Int64");
		public byte AsByte() => (byte)Unsigned(byte.MaxValue, "Byte");
		public ushort AsUInt16() => (ushort)Unsigned(ushort.MaxValue, "UInt16");
		public uint AsUInt32() => (uint)Unsigned(uint.MaxValue, "UInt32");
		public ulong AsUInt64() => Unsigned(ulong.MaxValue, "UInt64");

		public float AsSingle()
		{
			switch (_value)
			{
				case float f: return f;
				case double d: return (float)d;
				case long l: return l;
				case ulong u: return u;
				default: throw Mismatch("Single");
			}
		}

		public double AsDouble()
		{
			switch (_value)
			{
				case float f: return f;
				case double d: return d;
				case long l: return l;
				case ulong u: return u;
				default: throw Mismatch("Double");
			}
		}

		public string AsString()
		{
			if (_value == null) return null;
			if (_value is byte[] raw)
			{
				try { return new UTF8Encoding(false, true).GetString(raw); }
				catch (DecoderFallbackException ex) { throw new InvalidOperationException("The raw bytes are not a valid UTF-8 string.", ex); }
			}
			throw Mismatch("String");
		}

		public byte[] AsBinary() => _value == null ? null : _value as byte[] ?? throw Mismatch("Byte[]");

		internal DateTime AsTimestamp() => _value is DateTime t ? t : throw Mismatch("DateTime");

		public override string ToString() => _value == null ? "nil" : Convert.ToString(ToObject(), System.Globalization.CultureInfo.InvariantCulture);
	}
}
