// Stand-in for FlatBuffers (old class-based C# API): FlatBufferBuilder (StartObject/EndObject, ...), writing through Google.FlatBuffers.FlatBufferBuilder.
namespace FlatBuffers
{
	public class FlatBufferBuilder
	{
		private readonly Google.FlatBuffers.FlatBufferBuilder _builder;

		public FlatBufferBuilder(int initialSize)
		{
			_builder = new Google.FlatBuffers.FlatBufferBuilder(initialSize);
		}

		// The finished buffer's bytes, as a .bin file holds them.
		public byte[] SizedByteArray() { return _builder.SizedByteArray(); }

		public void StartObject(int numfields) { _builder.StartTable(numfields); }
		public int EndObject() { return _builder.EndTable(); }

		public void StartVector(int elemSize, int count, int alignment) { _builder.StartVector(elemSize, count, alignment); }
		public VectorOffset EndVector() { return new VectorOffset(_builder.EndVector().Value); }

		public StringOffset CreateString(string s) { return new StringOffset(_builder.CreateString(s).Value); }

		public void Finish(int rootTable) { _builder.Finish(rootTable); }

		// Vector elements.
		public void AddOffset(int off) { _builder.AddOffset(off); }
		public void AddUint(uint x) { _builder.AddUint(x); }
		public void AddUshort(ushort x) { _builder.AddUshort(x); }

		// Table fields: slot o, value x, default d (a value equal to its default is left out).
		public void AddBool(int o, bool x, bool d) { _builder.AddBool(o, x, d); }
		public void AddSbyte(int o, sbyte x, sbyte d) { _builder.AddSbyte(o, x, d); }
		public void AddByte(int o, byte x, byte d) { _builder.AddByte(o, x, d); }
		public void AddShort(int o, short x, int d) { _builder.AddShort(o, x, d); }
		public void AddUshort(int o, ushort x, ushort d) { _builder.AddUshort(o, x, d); }
		public void AddInt(int o, int x, int d) { _builder.AddInt(o, x, d); }
		public void AddUint(int o, uint x, uint d) { _builder.AddUint(o, x, d); }
		public void AddFloat(int o, float x, double d) { _builder.AddFloat(o, x, d); }
		public void AddOffset(int o, int x, int d) { _builder.AddOffset(o, x, d); }
	}
}
