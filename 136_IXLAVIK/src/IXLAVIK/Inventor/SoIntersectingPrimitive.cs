/*
 * Read-only value type describing one primitive taking part in an intersection. It holds a native
 * path pointer, a primitive type and two vertex stores. Path wraps the raw pointer through
 * Module1.bogk on every read. get_Vertex and the XfVertex indexer accept only indices 0 to 2.
 */
#pragma warning disable 1591

using IXLAVIK.Inventor.Linear;

namespace IXLAVIK.Inventor
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Linear;
    using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// This structure keeps information about intersection.
    /// </summary>
    public struct SoIntersectingPrimitive
    {
        public enum PrimitiveType
        {
            /// <summary>
            /// SEGMENT and LINE_SEGMENT share the value 2, so they compare equal, and both match a
            /// stored 2.
            /// </summary>
            SEGMENT = 2,
            LINE_SEGMENT = 2,
            TRIANGLE = 3
        };

        private unsafe global::SoPath* m_path;
        private global::SoIntersectingPrimitive.PrimitiveType m_type;
        private auo m_vertex;
        private auo m_xf_vertex;
        /*c++
            SoPath *path;
        */
        public unsafe SoPath Path
        {
            get
            {
                // Each read makes a new call to Module1.bogk with typeof(SoPath); no result is
                // cached in the struct.
                return (SoPath)Module1.bogk(m_path, typeof(SoPath));
            }
        }

        /*c++
            PrimitiveType type;
        */
        public PrimitiveType Type
        {
            get
            {
                return (PrimitiveType)m_type;
            }
        }

        /*c++
            SbVec3f vertex[3];
        */
        [System.Runtime.CompilerServices.SpecialName]
        public SbVec3f get_Vertex(int index)
        {
            // The uint cast folds the negative check into one comparison. For example, -1 becomes
            // 4294967295, which is above 2 and throws, and so does 3.
            if ((uint)index <= 0x2
                ) {
                return m_vertex[index];
            }
            else {
                throw new System.IndexOutOfRangeException();
            }
        }

        /*c++
            SbVec3f xf_vertex[3];
        */
        [System.Runtime.CompilerServices.IndexerName("XfVertex")]
        public SbVec3f this[int index]
        {
            get
            {
                // Uses the same 0 to 2 check as get_Vertex, but reads m_xf_vertex.
                if ((uint)index <= 0x2
                    ) {
                    return m_xf_vertex[index];
                }
                else {
                    throw new System.IndexOutOfRangeException();
                }
            }
        }
    }
}
