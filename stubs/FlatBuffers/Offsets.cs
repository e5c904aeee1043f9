// Stand-in for FlatBuffers (old class-based C# API): Offset<T> (T a table class), VectorOffset, StringOffset.
namespace FlatBuffers
{
	public struct Offset<T> where T : class
	{
		public int Value;
		public Offset(int value) { Value = value; }
	}

	public struct VectorOffset
	{
		public int Value;
		public VectorOffset(int value) { Value = value; }
	}

	public struct StringOffset
	{
		public int Value;
		public StringOffset(int value) { Value = value; }
	}
}
