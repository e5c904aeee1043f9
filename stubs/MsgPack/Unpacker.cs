// Stand-in for MsgPack.Cli (MsgPack.Unpacker): a streaming reader over MessagePack bytes, decoded with the MessagePack
// package's MessagePackReader. Read() steps to the next item (a collection header's items follow as further Reads);
// ReadSubtree() gives an unpacker bounded to the collection whose header was just read, and disposing it skips the rest.
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using MessagePack;

namespace MsgPack
{
	public class Unpacker : IDisposable
	{
		sealed class Source
		{
			public ReadOnlyMemory<byte> Data;
			public int Position;
		}

		readonly Source _source;
		readonly Unpacker _parent;
		readonly bool _bounded;
		readonly long _rootCount;
		// Items still to read in each open collection, innermost last (maps count keys and values).
		readonly List<long> _levels = new List<long>();
		MessagePackObject _last;
		bool _hasData;
		bool _isArrayHeader;
		bool _isMapHeader;
		bool _childOpen;
		bool _disposed;

		Unpacker(Source source)
		{
			_source = source;
		}

		Unpacker(Unpacker parent)
		{
			_source = parent._source;
			_parent = parent;
			_bounded = true;
			_last = parent._last;
			_hasData = true;
			_isArrayHeader = parent._isArrayHeader;
			_isMapHeader = parent._isMapHeader;
			_rootCount = parent._last.AsInt64() * (parent._isMapHeader ? 2 : 1);
			if (_rootCount > 0) _levels.Add(_rootCount);
		}

		/// <summary>
		/// The whole stream is copied into memory before the first item is read, unlike
		/// MsgPack.Cli, whose unpacker reads from the stream only as items are asked for.
		/// </summary>
		public static Unpacker Create(Stream stream)
		{
			if (stream == null) throw new ArgumentNullException(nameof(stream));
			var copy = new MemoryStream();
			stream.CopyTo(copy);
			return Create(copy.ToArray());
		}

		public static Unpacker Create(byte[] bytes)
		{
			if (bytes == null) throw new ArgumentNullException(nameof(bytes));
			return new Unpacker(new Source { Data = bytes });
		}

		public MessagePackObject LastReadData => _last;

		public MessagePackObject? Data => _hasData ? _last : (MessagePackObject?)null;

		public bool IsArrayHeader => _isArrayHeader;

		public bool IsMapHeader => _isMapHeader;

		public bool IsCollectionHeader => _isArrayHeader || _isMapHeader;

		public long ItemsCount
		{
			get
			{
				if (!IsCollectionHeader) throw new InvalidOperationException("The unpacker is not positioned on an array or map header.");
				return _last.AsInt64();
			}
		}

		void CheckReadable()
		{
			if (_disposed) throw new ObjectDisposedException(nameof(Unpacker));
			if (_childOpen) throw new InvalidOperationException("A subtree unpacker is still open on this unpacker.");
		}

		bool Ended => _bounded && _levels.Count == 0;

		void CountItem()
		{
			int top = _levels.Count - 1;
			if (top < 0) return;
			_levels[top]--;
			while (_levels.Count > 0 && _levels[_levels.Count - 1] == 0) _levels.RemoveAt(_levels.Count - 1);
		}

		public bool Read()
		{
			CheckReadable();
			if (Ended) return false;
			var reader = new MessagePackReader(_source.Data.Slice(_source.Position));
			if (reader.End) return false;
			object value;
			bool isString = false, isArray = false, isMap = false;
			long count = 0;
			// A truncated or malformed stream throws InvalidDataException here, where MsgPack.Cli
			// throws its own InvalidMessagePackStreamException.
			try
			{
				switch (reader.NextMessagePackType)
				{
					case MessagePackType.Nil:
						reader.ReadNil();
						value = null;
						break;
					case MessagePackType.Boolean:
						value = reader.ReadBoolean();
						break;
					case MessagePackType.Integer:
						value = reader.NextCode == MessagePackCode.UInt64 ? (object)reader.ReadUInt64() : reader.ReadInt64();
						break;
					case MessagePackType.Float:
						value = reader.NextCode == MessagePackCode.Float32 ? (object)reader.ReadSingle() : reader.ReadDouble();
						break;
					case MessagePackType.String:
						value = reader.ReadStringSequence().Value.ToArray();
						isString = true;
						break;
					case MessagePackType.Binary:
						value = reader.ReadBytes().Value.ToArray();
						break;
					case MessagePackType.Array:
						count = reader.ReadArrayHeader();
						value = count;
						isArray = true;
						break;
					case MessagePackType.Map:
						count = reader.ReadMapHeader();
						value = count;
						isMap = true;
						break;
					case MessagePackType.Extension:
						// Extensions other than the timestamp become bare data bytes that lose
						// their type code, unlike MsgPack.Cli, which keeps the code in a
						// MessagePackExtendedTypeObject.
						var peek = reader;
						if (peek.ReadExtensionFormatHeader().TypeCode == ReservedMessagePackExtensionTypeCode.DateTime)
							value = reader.ReadDateTime();
						else
							value = reader.ReadExtensionFormat().Data.ToArray();
						break;
					default:
						throw new InvalidDataException("Unknown MessagePack code 0x" + reader.NextCode.ToString("x2") + ".");
				}
			}
			catch (EndOfStreamException ex)
			{
				throw new InvalidDataException("The MessagePack stream ends inside an item.", ex);
			}
			catch (MessagePackSerializationException ex)
			{
				throw new InvalidDataException(ex.Message, ex);
			}
			_source.Position += (int)reader.Consumed;
			_last = new MessagePackObject(value, isString);
			_hasData = true;
			_isArrayHeader = isArray;
			_isMapHeader = isMap;
			CountItem();
			if (count > 0) _levels.Add(isMap ? count * 2 : count);
			return true;
		}

		// Skips the next item with all its contents; null when there is none.
		public long? Skip()
		{
			CheckReadable();
			if (Ended) return null;
			var reader = new MessagePackReader(_source.Data.Slice(_source.Position));
			if (reader.End) return null;
			try
			{
				reader.Skip();
			}
			catch (EndOfStreamException ex)
			{
				throw new InvalidDataException("The MessagePack stream ends inside an item.", ex);
			}
			_source.Position += (int)reader.Consumed;
			CountItem();
			return reader.Consumed;
		}

		public Unpacker ReadSubtree()
		{
			CheckReadable();
			if (!IsCollectionHeader) throw new InvalidOperationException("ReadSubtree needs the unpacker positioned on an array or map header.");
			_childOpen = true;
			return new Unpacker(this);
		}

		void EndSubtree(long rootCount)
		{
			_childOpen = false;
			if (rootCount > 0) _levels.RemoveAt(_levels.Count - 1);
		}

		public void Dispose()
		{
			if (_disposed) return;
			if (_parent != null)
			{
				while (_childOpen == false && !Ended && Skip() != null) { }
				_disposed = true;
				_parent.EndSubtree(_rootCount);
				return;
			}
			_disposed = true;
		}
	}
}
