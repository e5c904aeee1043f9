// Stand-in for MsgPack.Cli (MsgPack.Packer): writes MessagePack to a stream through the MessagePack package's MessagePackWriter.
using System;
using System.Buffers;
using System.IO;
using MessagePack;

namespace MsgPack
{
	public class Packer : IDisposable
	{
		readonly Stream _stream;
		readonly bool _ownsStream;
		readonly ArrayBufferWriter<byte> _buffer = new ArrayBufferWriter<byte>();

		Packer(Stream stream, bool ownsStream)
		{
			_stream = stream ?? throw new ArgumentNullException(nameof(stream));
			_ownsStream = ownsStream;
		}

		public static Packer Create(Stream stream) => new Packer(stream, false);

		public static Packer Create(Stream stream, bool ownsStream) => new Packer(stream, ownsStream);

		// MsgPack.Cli 0.6 packs in its "Classic" mode: strings without str8, binaries as raw strings.
		MessagePackWriter Begin() => new MessagePackWriter(_buffer) { OldSpec = true };

		Packer End(ref MessagePackWriter writer)
		{
			writer.Flush();
			_stream.Write(_buffer.WrittenSpan);
			_buffer.ResetWrittenCount();
			return this;
		}

		public Packer PackArrayHeader(int count) { var w = Begin(); w.WriteArrayHeader(count); return End(ref w); }
		public Packer PackMapHeader(int count) { var w = Begin(); w.WriteMapHeader(count); return End(ref w); }
		public Packer PackNull() { var w = Begin(); w.WriteNil(); return End(ref w); }
		public Packer Pack(bool value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(byte value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(sbyte value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(short value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(ushort value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(int value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(uint value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(long value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(ulong value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(float value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(double value) { var w = Begin(); w.Write(value); return End(ref w); }
		public Packer Pack(string value) => PackString(value);
		public Packer Pack(byte[] value) => PackBinary(value);

		public Packer PackString(string value)
		{
			var w = Begin();
			if (value == null) w.WriteNil(); else w.Write(value);
			return End(ref w);
		}

		public Packer PackBinary(byte[] value)
		{
			var w = Begin();
			if (value == null) w.WriteNil(); else w.Write(value);
			return End(ref w);
		}

		public void Dispose()
		{
			if (_ownsStream) _stream.Dispose();
		}
	}
}
