// Stand-in for FlatBuffers (old class-based C# API): Table, the base class of the generated tables, reading through Google.FlatBuffers.Table.
using System;

namespace FlatBuffers
{
	public abstract class Table
	{
		protected int bb_pos;
		protected ByteBuffer bb;

		private Google.FlatBuffers.Table _table { get { return new Google.FlatBuffers.Table(bb_pos, bb.Inner); } }

		// Offset of a field from the table start, or 0 when the field is absent.
		protected int __offset(int vtableOffset) { return _table.__offset(vtableOffset); }

		protected int __indirect(int offset) { return _table.__indirect(offset); }

		protected string __string(int offset) { return _table.__string(offset); }

		protected int __vector_len(int offset) { return _table.__vector_len(offset); }

		protected int __vector(int offset) { return _table.__vector(offset); }

		protected ArraySegment<byte>? __vector_as_arraysegment(int offset) { return _table.__vector_as_arraysegment(offset); }
	}
}
