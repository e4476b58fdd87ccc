/*
 * Holds one primitive taking part in a collision, as passed by reference to CollisionCB handlers:
 * a native path pointer, a primitive type and three vertices, read through Path, Type and the
 * Vertex indexer.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor
{
	public struct SoCollidingPrimitive
	{
		public enum PrimitiveType
		{
			TRIANGLE = 3,
			SEGMENT = 2,
			LINE_SEGMENT = 2
		}

		private unsafe global::SoPath* m_path;

		private SoCollidingPrimitive.PrimitiveType m_type;

		private auo m_vertex;

		public unsafe SoPath Path => (SoPath)Module1.bogk(m_path, typeof(SoPath));

		public PrimitiveType Type => (SoCollidingPrimitive.PrimitiveType)m_type;

		[IndexerName("Vertex")]
		public SbVec3f this[int index]
		{
			get
			{
				// Casting to uint lets one test accept only 0, 1 and 2; for example -1 becomes
				// 4294967295 and throws.
				if ((uint)index <= 2u)
				{
					return m_vertex.op_Subscript(index);
				}
				throw new IndexOutOfRangeException();
			}
		}
	}
}
