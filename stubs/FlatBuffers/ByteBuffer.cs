// Stand-in for FlatBuffers (old class-based C# API): ByteBuffer, reading little-endian values through Google.FlatBuffers.ByteBuffer.
namespace FlatBuffers
{
	public class ByteBuffer
	{
		internal readonly Google.FlatBuffers.ByteBuffer Inner;

		public ByteBuffer(byte[] buffer)
		{
			Inner = new Google.FlatBuffers.ByteBuffer(buffer);
		}

		public int Position { get { return Inner.Position; } }

		public byte Get(int index) { return Inner.Get(index); }
		public sbyte GetSbyte(int index) { return Inner.GetSbyte(index); }
		public short GetShort(int index) { return Inner.GetShort(index); }
		public ushort GetUshort(int index) { return Inner.GetUshort(index); }
		public int GetInt(int index) { return Inner.GetInt(index); }
		public uint GetUint(int index) { return Inner.GetUint(index); }
		public float GetFloat(int index) { return Inner.GetFloat(index); }
	}
}
